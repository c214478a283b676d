using System;
using System.Drawing;
using System.Windows.Forms;

using Sgry.Azuki;
using Sgry.Azuki.WinForms;

namespace TagMemo
{
	sealed partial class MainForm : Form {
		/// <summary>
		/// MainForm.Load event handler.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MainForm.Closed event handler.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// MainForm.Closing event handler.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 各ドキュメントについて保存を促す.
			// 閉じるのをやめたときに戻すドキュメント
			DocumentEx tempDoc = this.documentManager.ActiveDocument;
			foreach(DocumentEx doc in documentManager.Documents) {
				// ドキュメントを保存

				if(doc.IsDirty == true) {
					this.documentManager.ActiveDocument = doc;
					DialogResult result = MessageBox.Show(this, doc + "は変更されています。保存してますか？",
						name + " " + version, MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

					if(result == DialogResult.Yes) {
						SaveDocument(doc);

						if(doc.IsDirty == true) {
							e.Cancel = true;
							this.documentManager.ActiveDocument = tempDoc;
							return;
						}
					} else if(result == DialogResult.Cancel) {
						e.Cancel = true;
						this.documentManager.ActiveDocument = tempDoc;
						return;
					}
				}
			}
		}
		/// <summary>
		/// TagView.NodeMouseClick event handler.
		/// </summary>
		private void TagView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// クリックしたタグの内容を表示する.
			TagIntroduct.Text = tagNode[e.Node.Name].contents;
		}

		/// <summary>
		/// TagView.NodeMouseDoubleClick event handler.
		/// </summary>
		private void TagView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
		}

		/// <summary>
		/// TagView.NodeMouseHover event handler.
		/// </summary>
		private void TagView_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
		{
		}

		/// <summary>
		/// CaretMoved event handler.
		/// </summary>
		private void MainText_CaretMoved(object sender, EventArgs e)
		{
			int line, col;
			mainText.GetLineColumnIndexFromCharIndex(mainText.CaretIndex, out line, out col);
			Point virPos = mainText.View.GetVirPosFromIndex(mainText.CaretIndex);
			int pos = virPos.X / mainText.View.HRulerUnitWidth;

			CaretlineStatus.Text = String.Format("{0}行, {1}列, {2}文字", line + 1, pos + 1, col + 1);
		}

		/// <summary>
		/// TabPanel.TabSelected event handler.
		/// </summary>
		private void tabPanel_TabSelected(MouseEventArgs e, DocumentEx item)
		{
			if(e.Button == MouseButtons.Left) {
				this.documentManager.ActiveDocument = item;
			}

			UpdateUI();
			UpdateTagView();
		}
		/// <summary>
		/// MI_File_New.Click event handler.
		///
		/// [MI_File]->[新規作成(N)]メニューの処理.
		/// </summary>
		private void MI_File_New_Click(object sender, EventArgs e)
		{
			DocumentEx doc = new DocumentEx();
			documentManager.Add(doc);

			UpdateUI();
		}

		/// <summary>
		/// MI_File_Open.Click event handler.
		///
		/// [MI_File]->[開く(O)]メニューの処理.
		/// </summary>
		private void MI_File_Open_Click(object sender, EventArgs e)
		{
			OpenFile();
			UpdateUI();
			UpdateTagView();
		}

		/// <summary>
		/// MI_File_Resaved.Click event handler.
		///
		/// [MI_File]->[上書き保存(S)]メニューの処理.
		/// </summary>
		private void MI_File_Resaved_Click(object sender, EventArgs e)
		{
			SaveDocument(documentManager.ActiveDocument);
			UpdateUI();
			UpdateTagView();
		}

		/// <summary>
		/// MI_File_Named.Click event handler.
		///
		/// [MI_File]->[名前を付けて保存(A)]メニューの処理.
		/// </summary>
		private void MI_File_Named_Click(object sender, EventArgs e)
		{
			SaveDocumentAs(documentManager.ActiveDocument);
			UpdateUI();
		}

		/// <summary>
		/// MI_File_Print.Click event handler.
		///
		/// [MI_File]->[印刷(P)]メニューの処理.
		/// </summary>
		private void MI_File_Print_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_File_Printprev.Click event handler.
		///
		/// [MI_File]->[印刷プレビュー(V)]メニューの処理.
		/// </summary>
		private void MI_File_Printprev_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_File_Pageset.Click event handler.
		///
		/// [MI_File]->[ページ設定(U)]メニューの処理.
		/// </summary>
		private void MI_File_Pageset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_File_Exit.Click event handler.
		///
		/// [MI_File]->[TagMemoの終了(X)]メニューの処理.
		/// </summary>
		private void MI_File_Exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// MI_Edition_Undo.Click event handler.
		///
		/// [MI_Edition]->[元に戻す(U)]メニューの処理.
		/// </summary>
		private void MI_Edition_Undo_Click(object sender, EventArgs e)
		{
			if(mainText.CanUndo) {
				mainText.Undo();
			}
			else {
				ShowTextStatus.Text = "元に戻すに失敗しました.";
			}
		}

		/// <summary>
		/// MI_Edition_Redo.Click event handler.
		///
		/// [MI_Edition]->[やり直す(Y)]メニューの処理.
		/// </summary>
		private void MI_Edition_Redo_Click(object sender, EventArgs e)
		{
			if(mainText.CanRedo) {
				mainText.Redo();
			}
			else {
				ShowTextStatus.Text = "やり直すに失敗しました.";
			}
		}

		/// <summary>
		/// MI_Edition_Search.Click event handler.
		///
		/// [MI_Edition]->[検索(F)]メニューの処理.
		/// </summary>
		private void MI_Edition_Search_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_Edition_Replace.Click event handler.
		///
		/// [MI_Edition]->[置換(R)]メニューの処理.
		/// </summary>
		private void MI_Edition_Replace_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_Edition_Cut.Click event handler.
		///
		/// [MI_Edition]->[切り取り(T)]メニューの処理.
		/// </summary>
		private void MI_Edition_Cut_Click(object sender, EventArgs e)
		{
			if(mainText.CanCut) {
				mainText.Cut();
			}
			else {
				ShowTextStatus.Text = "切り取りに失敗しました.";
			}
		}

		/// <summary>
		/// MI_Edition_Copy.Click event handler.
		///
		/// [MI_Edition]->[コピー(C)]メニューの処理.
		/// </summary>
		private void MI_Edition_Copy_Click(object sender, EventArgs e)
		{
			if(mainText.CanCopy) {
				mainText.Copy();
			}
			else {
				ShowTextStatus.Text = "コピーに失敗しました.";
			}
		}

		/// <summary>
		/// MI_Edition_Paste.Click event handler.
		///
		/// [MI_Edition]->[貼り付け(P)]メニューの処理.
		/// </summary>
		private void MI_Edition_Paste_Click(object sender, EventArgs e)
		{
			if(mainText.CanPaste) {
				mainText.Paste();
			}
			else {
				ShowTextStatus.Text = "貼り付けに失敗しました.";
			}
		}

		/// <summary>
		/// MI_Edition_Delete.Click event handler.
		///
		/// [MI_Edition]->[削除(D)]メニューの処理.
		/// </summary>
		private void MI_Edition_Delete_Click(object sender, EventArgs e)
		{
			mainText.Delete();
		}

		/// <summary>
		/// MI_Edition_Allselect.Click event handler.
		///
		/// [MI_Edition]->[全てを選択(A)]メニューの処理.
		/// </summary>
		private void MI_Edition_Allselect_Click(object sender, EventArgs e)
		{
			mainText.SelectAll();
		}

		/// <summary>
		/// MI_View_Linenum.Click event handler.
		///
		/// [MI_View]->[行番号(L)]メニューの処理.
		/// </summary>
		private void MI_View_Linenum_Click(object sender, EventArgs e)
		{
			MI_View_Linenum.Checked = !MI_View_Linenum.Checked;

			if(MI_View_Linenum.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.ShowsLineNumber;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.ShowsLineNumber;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Ruler.Click event handler.
		///
		/// [MI_View]->[ルーラー(R)]メニューの処理.
		/// </summary>
		private void MI_View_Ruler_Click(object sender, EventArgs e)
		{
			MI_View_Ruler.Checked = !MI_View_Ruler.Checked;

			if(MI_View_Ruler.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.ShowsHRuler;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.ShowsHRuler;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Redraw.Click event handler.
		///
		/// [MI_View]->[再描画(R)]メニューの処理.
		/// </summary>
		private void MI_View_Redraw_Click(object sender, EventArgs e)
		{
			mainText.Invalidate();
			mainText.UpdateCaretGraphic();
			mainText.UpdateScrollBarRange();
			mainText.Update();
			UpdateUI();
			UpdateTagView();
		}

		/// <summary>
		/// MI_View_Textonly.Click event handler.
		///
		/// [MI_View]->[テキストボックスのみ表示(T)]メニューの処理.
		/// </summary>
		private void MI_View_Textonly_Click(object sender, EventArgs e)
		{
			MI_View_Textonly.Checked = !MI_View_Textonly.Checked;

			if(MI_View_Textonly.Checked) {
				Instance.Controls.Add(this.mainText);
			}
			else {
				this.splitContainer3.Panel1.Controls.Add(this.mainText);
			}

			mainText.Dock = DockStyle.Fill;
			mainText.BringToFront();
			UpdateUI();
		}

		/// <summary>
		/// MI_View_Spechar_HalfSpace.Click event handler.
		///
		/// [MI_View]->[特殊文字(S)]->[半角スペース(N)]メニューの処理.
		/// </summary>
		private void MI_View_Spechar_HalfSpace_Click(object sender, EventArgs e)
		{
			MI_View_Spechar_HalfSpace.Checked = !MI_View_Spechar_HalfSpace.Checked;

			if(MI_View_Spechar_HalfSpace.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.DrawsSpace;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.DrawsSpace;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Spechar_AllSpace.Click event handler.
		///
		/// [MI_View]->[特殊文字(S)]->[全角スペース(M)]メニューの処理.
		/// </summary>
		private void MI_View_Spechar_AllSpace_Click(object sender, EventArgs e)
		{
			MI_View_Spechar_AllSpace.Checked = !MI_View_Spechar_AllSpace.Checked;

			if(MI_View_Spechar_AllSpace.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.DrawsFullWidthSpace;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.DrawsFullWidthSpace;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Spechar_TabCharactor.Click event handler.
		///
		/// [MI_View]->[特殊文字(S)]->[タブ文字(T)]メニューの処理.
		/// </summary>
		private void MI_View_Spechar_TabCharactor_Click(object sender, EventArgs e)
		{
			MI_View_Spechar_TabCharactor.Checked = !MI_View_Spechar_TabCharactor.Checked;

			if(MI_View_Spechar_TabCharactor.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.DrawsTab;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.DrawsTab;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Spechar_LineMark.Click event handler.
		///
		/// [MI_View]->[特殊文字(S)]->[改行マーク(L)]メニューの処理.
		/// </summary>
		private void MI_View_Spechar_LineMark_Click(object sender, EventArgs e)
		{
			MI_View_Spechar_LineMark.Checked = !MI_View_Spechar_LineMark.Checked;

			if(MI_View_Spechar_LineMark.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.DrawsEol;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.DrawsEol;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_View_Spechar_EOFMark.Click event handler.
		///
		/// [MI_View]->[特殊文字(S)]->[EOF(E)]メニューの処理.
		/// </summary>
		private void MI_View_Spechar_EOFMark_Click(object sender, EventArgs e)
		{
			MI_View_Spechar_EOFMark.Checked = !MI_View_Spechar_EOFMark.Checked;

			if(MI_View_Spechar_EOFMark.Checked) {
				documentManager.ActiveDocument.DrawOption |= DrawingOption.DrawsEof;
			} else {
				documentManager.ActiveDocument.DrawOption -= DrawingOption.DrawsEof;
			}

			UpdateUI();
		}

		/// <summary>
		/// MI_Setting_Font.Click event handler.
		///
		/// [MI_Setting]->[フォント(F)]メニューの処理.
		/// </summary>
		private void MI_Setting_Font_Click(object sender, EventArgs e)
		{
			if(DialogResult.OK == this.FontDialog.ShowDialog() ) {
				documentManager.ActiveDocument.FontInfo.Name = FontDialog.Font.Name;
				documentManager.ActiveDocument.FontInfo.Size = (int)FontDialog.Font.Size;
				documentManager.ActiveDocument.FontInfo.Style = FontDialog.Font.Style;
				UpdateUI();
			}
		}

		/// <summary>
		/// MI_Setting_Charset.Click event handler.
		///
		/// [MI_Setting]->[文字コード(C)]メニューの処理.
		/// </summary>
		private void MI_Setting_Charset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_Setting_Lineset.Click event handler.
		///
		/// [MI_Setting]->[改行コード(L)]メニューの処理.
		/// </summary>
		private void MI_Setting_Lineset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// MI_Setting_MoreSet.Click event handler.
		///
		/// [MI_Setting]->[詳細設定(S)]メニューの処理.
		/// </summary>
		private void MI_Setting_MoreSet_Click(object sender, EventArgs e)
		{
			if(DialogResult.OK == settingForm.ShowDialog() ) {
				Console.WriteLine("okdattes");
			}
		}

		/// <summary>
		/// MI_Help_Version.Click event handler.
		///
		/// [MI_Help]->[バージョン情報(A)]メニューの処理.
		/// </summary>
		private void MI_Help_Version_Click(object sender, EventArgs e)
		{
			// バージョン情報ダイアログを表示.
			VersionForm.GetInstance().ShowDialog();
		}
	}
}
