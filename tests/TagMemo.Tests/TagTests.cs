/*
 * Tests for the tag tree built from tab-indented lines: untabbed lines become roots and deeper
 * lines nest under the nearest shallower heading. OpenMemo writes Memo to a temp file, opens it
 * through the File menu's dialog and returns the TagView. ClickTag raises the protected node-click
 * handler by reflection and reads the collected text back from the TagIntroduct text box.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class TagTests
	{
		// 子を持つ見出しの次の見出しも同じ親の下
		const string Memo = "Shopping\n\tmilk\n\teggs\nIdeas\n\tapp\n\t\ttag tree\n\tweb\n\t\tblog\nPlan\n\tA\n\t\tA1\n\t\t\tx\n\t\tA2\n\t\t\ty";

		/// <summary>
		/// Node texts come back in display order, with their leading tabs kept, so a tree level can
		/// be compared as a plain array.
		/// </summary>
		internal static string[] Names(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
		}

		static TreeView OpenMemo(MainForm main)
		{
			Ui.Open(main, Ui.TempFile("tags.txt", Encoding.UTF8.GetBytes(Memo)));
			return Ui.Field<TreeView>(main, "TagView");
		}

		static string ClickTag(MainForm main, TreeNode node)
		{
			TreeView view = Ui.Field<TreeView>(main, "TagView");
			typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(view, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
			return Ui.Field<TextBox>(main, "TagIntroduct").Text;
		}

		[Fact]
		public void TreeShowsEachRootWithItsHeadings()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				TreeView view = OpenMemo(main);
				Assert.Equal(new[] { "Shopping", "Ideas", "Plan" }, Names(view.Nodes));
				// Shopping's lines milk and eggs have nothing under them, so they get no nodes;
				// only lines with children of their own appear below a root, as app and web do
				// under Ideas.
				Assert.Empty(view.Nodes[0].Nodes);
				Assert.Equal(new[] { "\tapp", "\tweb" }, Names(view.Nodes[1].Nodes));
				Assert.Equal(new[] { "\tA" }, Names(view.Nodes[2].Nodes));
				Assert.Equal(new[] { "\t\tA1", "\t\tA2" }, Names(view.Nodes[2].Nodes[0].Nodes));
			});
		}

		[Fact]
		public void ClickingATagShowsItsCollectedText()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				TreeView view = OpenMemo(main);
				// Shopping collects its child lines joined without separators: "\tmilk" followed
				// by "\teggs".
				Assert.Equal("\tmilk\teggs", ClickTag(main, view.Nodes[0]));
				// app has the single child "\t\ttag tree", so that is all it collects.
				Assert.Equal("\t\ttag tree", ClickTag(main, view.Nodes[1].Nodes[0]));
			});
		}

		[Fact]
		public void RedrawRebuildsTheTreeWithRepeatedNamesOnce()
		{
			Ui.Run(() => {
				MainForm main = Ui.Main;
				Ui.Click(main, "MI_File_New");
				// A appears as a root twice, and both A and B have a child named x, each with
				// different content below it.
				Ui.Type(main, "A\r\n\tx\r\n\t\tone\r\nB\r\n\tx\r\n\t\ttwo\r\nA");
				Ui.Click(main, "MI_View_Redraw");
				TreeView view = Ui.Field<TreeView>(main, "TagView");
				// The trailing second A adds no second root node.
				Assert.Equal(new[] { "A", "B" }, Names(view.Nodes));
				// 同じ名前のタグも、それぞれのノードが自分の内容を表示する
				Assert.Equal("\t\tone", ClickTag(main, view.Nodes[0].Nodes[0]));
				Assert.Equal("\t\ttwo", ClickTag(main, view.Nodes[1].Nodes[0]));
			});
		}
	}
}
