// Azuki エディタコンポーネントの代替 (stand-in): テキストと編集履歴を持つドキュメント
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Sgry.Azuki {
	public class Document {
		// 編集1回分: begin の位置で removed を inserted に置き換えた
		sealed class EditAction {
			public int Begin;
			public string Removed;
			public string Inserted;
		}

		StringBuilder _Text = new StringBuilder();
		string[] _Lines;
		Stack<EditAction> _UndoStack = new Stack<EditAction>();
		Stack<EditAction> _RedoStack = new Stack<EditAction>();
		bool _IsDirty;

		public event EventHandler DirtyStateChanged;
		// 内容が変わったとき (表示の更新用)
		internal event EventHandler ContentChanged;

		public Document() {
			EolCode = "\r\n";
		}

		public string Text { get { return _Text.ToString(); } }
		public int Length { get { return _Text.Length; } }
		public char this[int index] { get { return _Text[index]; } }
		public int Capacity { get { return _Text.Capacity; } set { _Text.Capacity = value; } }
		/// <summary>
		/// In this stub MarksUri is only stored. In Azuki, setting it makes the document mark URIs
		/// in its text.
		/// </summary>
		public bool MarksUri { get; set; }
		public string EolCode { get; set; }
		public bool IsReadOnly { get; set; }

		public bool IsDirty {
			get { return _IsDirty; }
			set {
				if (_IsDirty == value) return;
				_IsDirty = value;
				if (DirtyStateChanged != null) DirtyStateChanged(this, EventArgs.Empty);
			}
		}

		// CR, LF, CR+LF のいずれかで区切った行
		string[] Lines {
			get { return _Lines ?? (_Lines = Regex.Split(Text, "\r\n|\r|\n")); }
		}
		public int LineCount { get { return Lines.Length; } }
		public string GetLineContent(int line) { return Lines[line]; }

		public void Replace(string text, int begin, int end) {
			_RedoStack.Clear();
			Edit(text, begin, end, _UndoStack);
		}

		// 置き換えて、その逆の操作を history に積む
		void Edit(string text, int begin, int end, Stack<EditAction> history) {
			history.Push(new EditAction { Begin = begin, Removed = _Text.ToString(begin, end - begin), Inserted = text });
			_Text.Remove(begin, end - begin).Insert(begin, text);
			_Lines = null;
			IsDirty = true;
			if (ContentChanged != null) ContentChanged(this, EventArgs.Empty);
		}

		public void ClearHistory() {
			_UndoStack.Clear();
			_RedoStack.Clear();
			IsDirty = false;
		}

		internal bool CanUndo { get { return _UndoStack.Count > 0; } }
		internal bool CanRedo { get { return _RedoStack.Count > 0; } }
		// 戻した後のキャレット位置を返す
		internal int Undo() { return Revert(_UndoStack, _RedoStack); }
		internal int Redo() { return Revert(_RedoStack, _UndoStack); }

		int Revert(Stack<EditAction> from, Stack<EditAction> to) {
			EditAction action = from.Pop();
			Edit(action.Removed, action.Begin, action.Begin + action.Inserted.Length, to);
			return action.Begin + action.Removed.Length;
		}

		// 文字位置から行と桁を求める (CR+LF は LF で、単独の CR, LF はそれ自身で行が終わる)
		internal void GetLineColumnIndexFromCharIndex(int index, out int line, out int column) {
			int head = 0;
			line = 0;
			for (int i = 0; i < index; i++) {
				if (_Text[i] == '\n' || (_Text[i] == '\r' && (i + 1 == Length || _Text[i + 1] != '\n'))) {
					line++;
					head = i + 1;
				}
			}
			column = index - head;
		}
	}
}
