/*
 * Drives the main window through the Ui helper to check editing. It covers the undo and redo
 * history after a file is opened, the clipboard and selection commands, and the caret position
 * shown in the status bar. Every test begins with MI_File_New, so each starts from an empty new
 * note.
 */
using System.Text;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class EditTests
	{
		[Fact]
		public void UndoRevertsTypingAndRedoReappliesIt()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				Assert.DoesNotContain("*", main.Text);
				// 開いたばかりのノートは元に戻せない
				Ui.Open(main, Ui.TempFile("undo.txt", Encoding.UTF8.GetBytes("opened")));
				Assert.Equal("undo.txt TagMemo 0.4.0", main.Text);
				Ui.Click(main, "MI_Edition_Undo");
				Assert.Equal("元に戻すに失敗しました.", Ui.Status(main, "ShowTextStatus"));
				Ui.Click(main, "MI_Edition_Redo");
				Assert.Equal("やり直すに失敗しました.", Ui.Status(main, "ShowTextStatus"));
				// After opening, the caret is at the start, so the typed text goes before the
				// file's content. That gives "memo opened" after redo.
				Ui.Type(main, "memo ");
				Assert.Equal("undo.txt* TagMemo 0.4.0", main.Text);
				Ui.Click(main, "MI_Edition_Undo");
				Assert.Equal("opened", main.MainText.Document.Text);
				Ui.Click(main, "MI_Edition_Redo");
				Assert.Equal("memo opened", main.MainText.Document.Text);
			});
		}

		[Fact]
		public void CutCopyPasteDeleteAndSelectAllUseTheSelectionAndClipboard()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				Ui.Type(main, "hello world");
				Ui.Click(main, "MI_Edition_Copy");
				// With nothing selected, Copy reports failure in the status label.
				Assert.Equal("コピーに失敗しました.", Ui.Status(main, "ShowTextStatus"));
				main.MainText.SetSelection(0, 5);
				Ui.Click(main, "MI_Edition_Copy");
				Assert.Equal("hello", Clipboard.GetText());
				main.MainText.SetSelection(5, 11);
				// The selection 5..11 is " world". Cutting it leaves "hello" and puts " world" on
				// the clipboard, which is then pasted at position 0.
				Ui.Click(main, "MI_Edition_Cut");
				Assert.Equal("hello", main.MainText.Document.Text);
				main.MainText.SetSelection(0, 0);
				Ui.Click(main, "MI_Edition_Paste");
				Assert.Equal(" worldhello", main.MainText.Document.Text);
				// After the paste the caret is at 6, just after " world". With no selection,
				// Delete removes the next character, the 'h'.
				Ui.Click(main, "MI_Edition_Delete");
				Assert.Equal(" worldello", main.MainText.Document.Text);
				Ui.Click(main, "MI_Edition_Allselect");
				Ui.Click(main, "MI_Edition_Delete");
				Assert.Equal("", main.MainText.Document.Text);
			});
		}

		[Fact]
		public void CaretStatusCountsTabsToTheNextEighthColumn()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				Ui.Type(main, "\t");
				Ui.Type(main, "a");
				Ui.Type(main, "b");
				// A tab moves to the next multiple of eight, so after the tab, "a" and "b" the
				// caret is at display column 10 and character 3 of the line. Both are shown
				// one-based, as 11 and 4.
				Assert.Equal("1行, 11列, 4文字", Ui.Status(main, "CaretlineStatus"));
				Ui.Type(main, "\r\nc");
				Assert.Equal("2行, 2列, 2文字", Ui.Status(main, "CaretlineStatus"));
			});
		}
	}
}
