/*
 * Tests for the View and Settings menus against the Azuki editor. Each drawing toggle must clear
 * one flag from the defaults on both the note and the editor, and a second click must restore the
 * defaults exactly. Text-only mode moves the editor onto the form and back to its old parent. The
 * font dialog is accepted through OnDialog, and the version dialog must close on OK and reopen as
 * the same instance.
 */
using System.Drawing;
using System.Windows.Forms;
using Sgry.Azuki;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class ViewTests
	{
		[Fact]
		public void EachViewToggleReachesTheEditorAndLeavesTheOtherOptions()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				DocumentEx doc = Ui.Documents(main).ActiveDocument;
				// A new DocumentEx supplies the default flags; the test needs every listed flag to
				// be on by default, since one click must clear it.
				DrawingOption defaults = new DocumentEx().DrawOption;
				string[] items = { "MI_View_Linenum", "MI_View_Ruler", "MI_View_Spechar_HalfSpace", "MI_View_Spechar_AllSpace",
					"MI_View_Spechar_TabCharactor", "MI_View_Spechar_LineMark", "MI_View_Spechar_EOFMark" };
				// flags[i] is the drawing flag belonging to items[i].
				DrawingOption[] flags = { DrawingOption.ShowsLineNumber, DrawingOption.ShowsHRuler, DrawingOption.DrawsSpace,
					DrawingOption.DrawsFullWidthSpace, DrawingOption.DrawsTab, DrawingOption.DrawsEol, DrawingOption.DrawsEof };
				for(int i = 0; i < items.Length; i++) {
					Ui.Click(main, items[i]);
					// For example, the first click on MI_View_Linenum must remove only
					// ShowsLineNumber, and the second click must restore the exact defaults so the
					// next item starts from the same state.
					Assert.Equal(defaults & ~flags[i], doc.DrawOption);
					Assert.Equal(doc.DrawOption, main.MainText.DrawingOption);
					Ui.Click(main, items[i]);
					Assert.Equal(defaults, main.MainText.DrawingOption);
				}
			});
		}

		[Fact]
		public void TextBoxOnlyPutsTheEditorOnTheFormAndBack()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				// The original parent is saved so the second toggle can be checked against it.
				Control place = main.MainText.Parent;
				Ui.Click(main, "MI_View_Textonly");
				Assert.Same(main, main.MainText.Parent);
				// In text-only mode the editor spans the full client width of the form.
				Assert.Equal(main.ClientSize.Width, main.MainText.Width);
				Ui.Click(main, "MI_View_Textonly");
				Assert.Same(place, main.MainText.Parent);
			});
		}

		[Fact]
		public void FontSettingGivesTheNoteAndEditorTheChosenFont()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				// The font is preset on the dialog, so pressing OK returns it unchanged.
				Ui.Field<FontDialog>(main, "FontDialog").Font = new Font("DejaVu Sans", 14, FontStyle.Bold);
				// The handler is armed before the click because showing the font dialog blocks
				// until it closes.
				Ui.OnDialog(dialog => Ui.Click(Ui.Field<FontDialog>(dialog, "owner"), "okButton"));
				Ui.Click(main, "MI_Setting_Font");
				Assert.Equal("DejaVu Sans", Ui.Documents(main).ActiveDocument.FontInfo.Name);
				Assert.Equal("DejaVu Sans", main.MainText.Font.Name);
				Assert.Equal(14, main.MainText.Font.Size);
				Assert.Equal(FontStyle.Bold, main.MainText.Font.Style);
			});
		}

		[Fact]
		public void VersionDialogClosesWithOkAndOpensAgain()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				for(int i = 0; i < 2; i++) {
					Form shown = null;
					Ui.OnDialog(dialog => { shown = dialog; Ui.Click(dialog, "Button_OK"); });
					Ui.Click(main, "MI_Help_Version");
					// Both rounds must show the one instance that VersionForm.GetInstance returns,
					// hidden after OK rather than replaced.
					Assert.Same(VersionForm.GetInstance(), shown);
					Assert.False(shown.Visible);
				}
			});
		}
	}
}
