// Azuki エディタコンポーネントの代替 (stand-in): 複数行 TextBox で Document を表示・編集するコントロール。
// 特殊文字、行番号、ルーラーは描画せず、DrawingOption は保持するだけ。
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sgry.Azuki.WinForms {
	public class AzukiControl : Control {
		readonly TextBox _TextBox = new TextBox();
		Document _Document;
		// Document の内容を TextBox に表示している間は入力として扱わない
		bool _Showing;

		public AzukiControl() {
			_TextBox.Multiline = true;
			_TextBox.AcceptsReturn = true;
			_TextBox.AcceptsTab = true;
			_TextBox.WordWrap = false;
			_TextBox.MaxLength = int.MaxValue;
			_TextBox.ScrollBars = ScrollBars.Both;
			_TextBox.Dock = DockStyle.Fill;
			_TextBox.TextChanged += TextBox_TextChanged;
			_TextBox.KeyUp += delegate { RaiseCaretMoved(); };
			_TextBox.MouseUp += delegate { RaiseCaretMoved(); };
			Controls.Add(_TextBox);
			View = new View(this);
			Document = new Document();
		}

		public event EventHandler CaretMoved;
		public View View { get; private set; }
		public DrawingOption DrawingOption { get; set; }

		public FontInfo FontInfo {
			// FontInfo can only be set in this stub, where it just replaces Font; Azuki's
			// AzukiControl.FontInfo can also be read back.
			set { Font = new Font(value.Name, value.Size, value.Style); }
		}

		public Document Document {
			get { return _Document; }
			set {
				if (_Document != null) _Document.ContentChanged -= Document_ContentChanged;
				_Document = value;
				_Document.ContentChanged += Document_ContentChanged;
				Document_ContentChanged(this, EventArgs.Empty);
				SetSelection(0, 0);
			}
		}

		public int CaretIndex {
			get { return _TextBox.SelectionStart + _TextBox.SelectionLength; }
		}

		public void GetLineColumnIndexFromCharIndex(int index, out int line, out int column) {
			_Document.GetLineColumnIndexFromCharIndex(index, out line, out column);
		}

		public bool CanUndo { get { return _Document.CanUndo; } }
		public bool CanRedo { get { return _Document.CanRedo; } }
		public bool CanCut { get { return !_Document.IsReadOnly && CanCopy; } }
		public bool CanCopy { get { return _TextBox.SelectionLength > 0; } }
		public bool CanPaste { get { return !_Document.IsReadOnly && Clipboard.ContainsText(); } }

		public void Undo() {
			int caret = _Document.Undo();
			SetSelection(caret, caret);
		}

		public void Redo() {
			int caret = _Document.Redo();
			SetSelection(caret, caret);
		}

		public void Cut() {
			Copy();
			Edit("", _TextBox.SelectionStart, CaretIndex);
		}

		public void Copy() {
			Clipboard.SetText(_TextBox.SelectedText);
		}

		public void Paste() {
			Edit(Clipboard.GetText(), _TextBox.SelectionStart, CaretIndex);
		}

		// 選択範囲を、選択がなければキャレットの次の1文字を削除する
		public void Delete() {
			int end = Math.Min(_Document.Length, _TextBox.SelectionStart + Math.Max(1, _TextBox.SelectionLength));
			if (_TextBox.SelectionStart < end) Edit("", _TextBox.SelectionStart, end);
		}

		public void SelectAll() {
			SetSelection(0, _Document.Length);
		}

		public void SetSelection(int anchor, int caret) {
			_TextBox.Select(Math.Min(anchor, caret), Math.Abs(caret - anchor));
			RaiseCaretMoved();
		}

		public void ScrollToCaret() { _TextBox.ScrollToCaret(); }
		public void UpdateCaretGraphic() { _TextBox.Invalidate(); }
		public void UpdateScrollBarRange() { _TextBox.PerformLayout(); }

		// TextBox に入力された差分を Document.Replace で反映する
		void TextBox_TextChanged(object sender, EventArgs e) {
			string now = _TextBox.Text, old = _Document.Text;
			if (_Showing || now == old) return;
			int head = 0, tail = 0;
			while (head < now.Length && head < old.Length && now[head] == old[head]) head++;
			while (tail < now.Length - head && tail < old.Length - head && now[now.Length - 1 - tail] == old[old.Length - 1 - tail]) tail++;
			Edit(now.Substring(head, now.Length - head - tail), head, old.Length - tail);
		}

		// 改行をドキュメントの改行コードに揃えて置き換える。読み取り専用なら入力を取り消す
		void Edit(string text, int begin, int end) {
			if (_Document.IsReadOnly) {
				Document_ContentChanged(this, EventArgs.Empty);
			} else {
				text = Regex.Replace(text, "\r\n|\r|\n", _Document.EolCode);
				_Document.Replace(text, begin, end);
				begin += text.Length;
			}
			SetSelection(begin, begin);
		}

		void Document_ContentChanged(object sender, EventArgs e) {
			if (_TextBox.Text == _Document.Text) return;
			_Showing = true;
			_TextBox.Text = _Document.Text;
			_Showing = false;
		}

		// Mono では TextBox のハンドル作成時に高さが縮むため、作成後にレイアウトし直す
		protected override void OnCreateControl() {
			base.OnCreateControl();
			PerformLayout();
		}

		void RaiseCaretMoved() {
			if (CaretMoved != null) CaretMoved(this, EventArgs.Empty);
		}
	}
}
