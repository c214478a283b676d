/*
 * Exercises opening, saving and closing notes in the main window against real temporary files,
 * using the Ui helper. The tests check file bytes, the window title, the tab label and message-box
 * text. The title is the note's name, followed by an asterisk while it has unsaved changes, then
 * the program name and version. Tests that expect a dialog queue its answer with Ui.Answer or
 * Ui.OnDialog before the click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class FileTests
	{
		static byte[] Bytes(Encoding encoding, bool bom, string text)
		{
			// The BOM, if requested, goes first. For example, UTF-8 with a BOM gives EF BB BF
			// followed by the encoded text, and "utf-16" gives the little-endian FF FE preamble.
			return (bom ? encoding.GetPreamble() : new byte[0]).Concat(encoding.GetBytes(text)).ToArray();
		}

		/// <summary>
		/// The four cases are UTF-8 with a BOM, UTF-8 without one, Shift_JIS (which is not valid
		/// UTF-8) and UTF-16 with a BOM. For the bytes to match after resaving, the note must keep
		/// its encoding, whether it had a BOM, and its CR+LF line ends.
		/// </summary>
		[Theory]
		[InlineData("utf-8", true, "BOM付き\r\nUTF-8")]
		[InlineData("utf-8", false, "日本語のメモ\r\n二行目")]
		[InlineData("shift_jis", false, "シフトJISの日本語\r\n二行目")]
		[InlineData("utf-16", true, "UTF-16の日本語")]
		public void OpenDetectsTheEncodingAndSaveWritesTheSameBytes(string encoding, bool bom, string text)
		{
			Ui.Run(() => {
				byte[] data = Bytes(Encoding.GetEncoding(encoding), bom, text);
				string path = Ui.TempFile("memo.txt", data);
				MainForm main = Ui.Main;
				Ui.Open(main, path);
				DocumentEx doc = Ui.Documents(main).ActiveDocument;
				Assert.Equal(path, doc.FilePath);
				Assert.Equal(text, main.MainText.Document.Text);
				Assert.Equal("memo.txt TagMemo 0.4.0", main.Text);
				Ui.Click(main, "MI_File_Resaved");
				Assert.Equal(data, File.ReadAllBytes(path));
			});
		}

		[Fact]
		public void OpeningAnOpenFileSwitchesToItsTab()
		{
			Ui.Run(() => {
				// "Root" starts at column 0 and the child line is tab-indented, so "Root" is the
				// only root tag and becomes the tree's first node.
				string path = Ui.TempFile("root.txt", Encoding.UTF8.GetBytes("Root\n\tchild"));
				MainForm main = Ui.Main;
				Ui.Open(main, path);
				DocumentEx doc = Ui.Documents(main).ActiveDocument;
				int count = Ui.Documents(main).Documents.Count;
				Ui.Click(main, "MI_File_New");
				Ui.Open(main, path);
				// MI_File_New adds one document. Opening the already open path adds none and makes
				// the earlier document and its tab active again.
				Assert.Equal(count + 1, Ui.Documents(main).Documents.Count);
				Assert.Same(doc, Ui.Documents(main).ActiveDocument);
				Assert.Same(doc, main.TabPanel.SelectedItem);
				Assert.Equal("Root", Ui.Field<TreeView>(main, "TagView").Nodes[0].Text);
			});
		}

		[Fact]
		public void TypingMarksTheNoteAndSaveKeepsItsLineEndAndClearsTheMark()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("lf.txt", Encoding.UTF8.GetBytes("one\ntwo"));
				MainForm main = Ui.Main;
				Ui.Open(main, path);
				Assert.Equal("lf.txt", main.TabPanel.SelectedItem.ToString());
				// Position 7 is the end of "one\ntwo", so the new line is appended.
				Ui.Box(main).Select(7, 0);
				Ui.Type(main, "\r\n");
				Ui.Type(main, "three");
				Assert.Equal("lf.txt*", main.TabPanel.SelectedItem.ToString());
				Assert.Equal("lf.txt* TagMemo 0.4.0", main.Text);
				Ui.Click(main, "MI_File_Resaved");
				// The typed CR+LF is saved with the note's own line end, LF here. Saving also
				// removes the asterisk from the title.
				Assert.Equal("one\ntwo\nthree", File.ReadAllText(path));
				Assert.Equal("lf.txt TagMemo 0.4.0", main.Text);
			});
		}

		[Fact]
		public void ReadOnlyFileCannotBeEditedNorWritten()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("ro.txt", Encoding.UTF8.GetBytes("fixed"));
				// The file is read-only when opened, so typing is dropped and the note never
				// becomes modified.
				File.SetAttributes(path, FileAttributes.ReadOnly);
				MainForm main = Ui.Main;
				Ui.Open(main, path);
				Ui.Type(main, "x");
				Assert.Equal("fixed", main.MainText.Document.Text);
				Assert.False(Ui.Documents(main).ActiveDocument.IsDirty);
				// 開いた後にファイルが変わっても、読み込み専用のノートは書き込まない
				File.SetAttributes(path, FileAttributes.Normal);
				File.AppendAllText(path, " later");
				Ui.Click(main, "MI_File_Resaved");
				// The file still holds the appended text, which shows that resaving wrote nothing.
				Assert.Equal("fixed later", File.ReadAllText(path));
			});
		}

		[Fact]
		public void SaveThatCannotWriteSaysSoAndKeepsTheMark()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("locked.txt", Encoding.UTF8.GetBytes("a"));
				MainForm main = Ui.Main;
				Ui.Open(main, path);
				Ui.Type(main, "b");
				// The exclusive lock (FileShare.None) makes the write fail while the save runs.
				// The OK answer dismisses the error box.
				using(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
					Ui.Answer(DialogResult.OK);
					Ui.Click(main, "MI_File_Resaved");
				}
				Assert.Equal(path + "に書き込めないため、保存できませんでした。", Ui.LastMessage);
				Assert.Equal("locked.txt* TagMemo 0.4.0", main.Text);
				// フォルダを作れない場所 (同じ名前のファイルがある)
				Ui.Documents(main).ActiveDocument.FilePath = Path.Combine(path, "memo.txt");
				Ui.Answer(DialogResult.OK);
				Ui.Click(main, "MI_File_Resaved");
				// The message names the folder that could not be created, which is the existing
				// file's path. The title moves to the new name but keeps the asterisk.
				Assert.Equal(path + "を作成できないため、保存できませんでした。", Ui.LastMessage);
				Assert.Equal("memo.txt* TagMemo 0.4.0", main.Text);
			});
		}

		[Fact]
		public void SaveWithABareFileNameWritesIntoTheCurrentFolder()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("bare.txt", null);
				// The current folder is set to the temp file's folder so that the relative name
				// "bare.txt" resolves to that path.
				Directory.SetCurrentDirectory(Path.GetDirectoryName(path));
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				// 起動時にファイル名だけを渡したときと同じ
				Ui.Documents(main).ActiveDocument.FilePath = "bare.txt";
				Ui.Type(main, "memo");
				Ui.Click(main, "MI_File_Resaved");
				Assert.Equal("memo", File.ReadAllText(path));
				Assert.Equal("bare.txt TagMemo 0.4.0", main.Text);
			});
		}

		[Fact]
		public void SaveAsWritesUnderTheNewName()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("new.txt", null);
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				Ui.Type(main, "named");
				// The handler fills the save dialog that MI_File_Named opens with the target path.
				Ui.OnDialog(dialog => Ui.ChooseFile(dialog, path));
				Ui.Click(main, "MI_File_Named");
				Assert.Equal("named", File.ReadAllText(path));
				Assert.Equal("new.txt", main.TabPanel.SelectedItem.ToString());
				Assert.Equal("new.txt TagMemo 0.4.0", main.Text);
			});
		}

		[Fact]
		public void ClosingAsksForModifiedNotesCancelKeepsTheWindowYesSaves()
		{
			Ui.Run(() => {
				string path = Ui.TempFile("close.txt", Encoding.UTF8.GetBytes("a"));
				// This test disposes the window, so it takes a fresh one from Restart and calls
				// Restart again at the end, leaving a live window for later tests.
				MainForm main = Ui.Restart();
				Ui.Open(main, path);
				Ui.Type(main, "b");
				// Cancel on the save prompt stops the close, so the window stays visible.
				Ui.Answer(DialogResult.Cancel);
				main.Close();
				Application.DoEvents();
				Assert.Equal("close.txt*は変更されています。保存してますか？", Ui.LastMessage);
				Assert.True(main.Visible);
				Ui.Answer(DialogResult.Yes);
				main.Close();
				Application.DoEvents();
				Assert.True(main.IsDisposed);
				// Yes saves before closing. "b" was typed at the caret at position 0, so the file
				// becomes "ba".
				Assert.Equal("ba", File.ReadAllText(path));
				Ui.Restart();
			});
		}
	}
}
