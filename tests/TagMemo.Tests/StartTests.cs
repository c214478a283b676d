/*
 * Runs the program's real entry point and checks the window it shows; a second test checks that
 * the settings form built at startup hides with its No button. Application.Run blocks until the
 * window closes. So a WinForms timer, firing about 100 ms after start inside the message loop,
 * captures the title, caret status and text and then clicks Exit, which ends Main. The asserts
 * then check the captured values and the disposed window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TagMemo;
using Xunit;

namespace TagMemo.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainShowsTheWindowWithTheStartFileAndExitEndsIt()
		{
			Ui.Run(() => {
				Ui.ResetInstance();
				MainForm main = null;
				string title = null, caret = null, text = null;
				bool visible = false;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 100;
				timer.Tick += delegate {
					// Disposing the timer on its first tick makes it fire only once.
					timer.Dispose();
					main = MainForm.GetInstance();
					visible = main.Visible;
					title = main.Text;
					caret = Ui.Status(main, "CaretlineStatus");
					text = main.MainText.Document.Text;
					Ui.Field<ToolStripMenuItem>(main, "MI_File_Exit").PerformClick();
				};
				timer.Start();
				typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
				Ui.ResetInstance();

				// テストランナーの最初の引数 (テストのアセンブリ) が最初のタブに開かれる
				string path = Environment.GetCommandLineArgs()[1];
				DocumentEx expected = new DocumentEx();
				// The expected text is read with the program's own loader, so the comparison does
				// not depend on how the assembly's bytes decode.
				FileIO.LoadFileContentToDocument(expected, path, null, false);
				DocumentEx first = Ui.Documents(main).Documents[0];
				Assert.True(visible);
				Assert.True(main.IsDisposed);
				Assert.Equal(Path.GetFileName(path) + " TagMemo 0.4.0", title);
				Assert.Single(Ui.Documents(main).Documents);
				Assert.Equal(Path.GetFileName(path), first.ToString());
				Assert.Equal(expected.Text, text);
				Assert.False(first.IsDirty);
				Assert.Equal("1行, 1列, 1文字", caret);
			});
		}

		[Fact]
		public void SettingFormBuiltAtStartClosesWithNo()
		{
			Ui.Run(() => {
				SettingForm form = Ui.Field<SettingForm>(Ui.Main, "settingForm");
				form.Show();
				Ui.Click(form, "Set_NO");
				Assert.False(form.Visible);
			});
		}
	}
}
