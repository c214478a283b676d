/*
 * Tests for note tabs: each test runs on the shared UI thread through Ui.Run, starts from a fresh
 * main form, and drives menu items by field name. They then check that the DocumentManager's list
 * and active note agree with the editor's document, the tab panel's selection and the window
 * title. ClickTab raises a mouse click on the tab panel and pumps messages so the handlers finish
 * before the assertions run.
 */
using System.Reflection;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class TabTests
	{
		static void ClickTab(MainForm main, MouseButtons button)
		{
			// OnMouseClick is protected on Control, so reflection reaches it; the left-click test
			// expects the point (3, 3) near the top-left corner to hit the first tab.
			typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(main.TabPanel, new object[] { new MouseEventArgs(button, 1, 3, 3, 0) });
			Application.DoEvents();
		}

		[Fact]
		public void NewAddsUntitledTabsAndALeftClickSwitchesToTheFirst()
		{
			Ui.Run(() => {
				MainForm main = Ui.Restart();
				Ui.Click(main, "MI_File_New");
				Ui.Click(main, "MI_File_New");
				DocumentManager manager = Ui.Documents(main);
				// 最初のノートはテストランナーの引数のファイルなので、Untitled は 1 から
				Assert.Equal(3, manager.Documents.Count);
				Assert.Equal("Untitled1", manager.Documents[1].ToString());
				Assert.Equal("Untitled2", manager.Documents[2].ToString());
				Assert.Same(manager.Documents[2], main.TabPanel.SelectedItem);
				Assert.Equal("Untitled2 TagMemo 0.4.0", main.Text);
				// Typing and redrawing give the second note content in its tag tree before the
				// switch away from it.
				Ui.Type(main, "Root");
				Ui.Click(main, "MI_View_Redraw");
				// A right click at the same point must not change the active note, so Untitled2
				// stays active.
				ClickTab(main, MouseButtons.Right);
				Assert.Same(manager.Documents[2], manager.ActiveDocument);
				ClickTab(main, MouseButtons.Left);
				Assert.Same(manager.Documents[0], manager.ActiveDocument);
				Assert.Same(manager.Documents[0], main.MainText.Document);
				Assert.Equal(manager.Documents[0] + " TagMemo 0.4.0", main.Text);
				// タグツリーも最初のノートのものになる
				TextTagManager tags = new TextTagManager();
				tags.Setup(manager.Documents[0]);
				Assert.Equal(tags.GetRootText(), TagTests.Names(Ui.Field<TreeView>(main, "TagView").Nodes));
			});
		}

		[Fact]
		public void RemovingTheLastNoteMakesTheOneBeforeItActive()
		{
			Ui.Run(() => {
				MainForm main = Ui.Restart();
				Ui.Click(main, "MI_File_New");
				DocumentManager manager = Ui.Documents(main);
				// The removed note is the last one at index 1, so only index 0 is left, and the
				// manager, the editor and the tab panel must all move to it.
				manager.Remove(manager.Documents[1]);
				Assert.Same(manager.Documents[0], manager.ActiveDocument);
				Assert.Same(manager.Documents[0], main.MainText.Document);
				Assert.Same(manager.Documents[0], main.TabPanel.SelectedItem);
			});
		}
	}
}
