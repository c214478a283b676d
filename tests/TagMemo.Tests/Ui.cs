/*
 * Runs every form on one background STA thread fed by a blocking queue, and drives the application
 * through reflection on private fields. Run queues an action, blocks the test thread until it
 * finishes and rethrows any failure on the caller. Field walks the type hierarchy to read fields,
 * and Click, Open, Type and the dialog helpers build on it, pumping messages with
 * Application.DoEvents so handlers run before the assertions. OnDialog must be armed before the
 * click that opens a modal dialog, because that click blocks until the dialog closes. Test
 * parallelization is turned off so the tests never share the form at the same time.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TagMemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TagMemo.Tests
{
	/// <summary>
	/// フォームはすべて1本の UI スレッドで動かす.
	/// </summary>
	static class Ui
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

		/// <summary>
		/// The consumer thread starts once; Windows Forms needs STA, and a background thread does
		/// not keep the test process alive.
		/// </summary>
		static Ui()
		{
			Thread thread = new Thread(() => { foreach(Action action in queue.GetConsumingEnumerable()) action(); });
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action action)
		{
			// Exceptions are caught on the UI thread and carried out through this variable, so one
			// failing test leaves the queue thread running for the rest.
			Exception error = null;
			using(ManualResetEventSlim done = new ManualResetEventSlim()) {
				queue.Add(() => {
					// done is set in finally, so Wait returns even when the action throws.
					try { action(); } catch(Exception e) { error = e; } finally { done.Set(); }
				});
				done.Wait();
			}
			// ExceptionDispatchInfo rethrows the exception with its original UI-thread stack
			// trace.
			if(error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>
		/// 起動しているメインフォーム (表示して返す).
		/// </summary>
		public static MainForm Main
		{
			// Showing the form and pumping messages lets it be created and laid out before a test
			// touches it.
			get {
				MainForm form = MainForm.GetInstance();
				form.Show();
				Application.DoEvents();
				return form;
			}
		}

		public static T Field<T>(object owner, string name)
		{
			// Type.GetField never returns private fields declared on a base class, so each base
			// type is searched in turn until the field is found.
			for(Type type = owner.GetType(); type != null; type = type.BaseType) {
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
				if(field != null) return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		/// <summary>
		/// メニュー項目などのボタンを押す.
		/// </summary>
		public static void Click(object owner, string name)
		{
			object item = Field<object>(owner, name);
			// Menu items are ToolStripItems; anything else is cast to Button, so other control
			// types fail with InvalidCastException.
			if(item is ToolStripItem) ((ToolStripItem)item).PerformClick();
			else ((Button)item).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// 次に開くモーダルダイアログを act で操作する.
		/// </summary>
		public static void OnDialog(Action<Form> act)
		{
			// A Windows Forms timer ticks on the UI thread, and it still ticks while the modal
			// dialog runs its own message loop.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach(Form form in Application.OpenForms) {
					if(form.Modal && form.Visible) {
						// The timer is disposed before act runs, so it acts on only the first
						// modal form it finds.
						timer.Dispose();
						act(form);
						return;
					}
				}
			};
			timer.Start();
		}

		/// <summary>
		/// ファイルダイアログにパスを入力して開く/保存を押す.
		/// </summary>
		public static void ChooseFile(Form dialog, string path)
		{
			// The dialog form's owner field leads back to the FileDialog, whose file-name box and
			// open/save button are then set and pressed.
			FileDialog owner = Field<FileDialog>(dialog, "owner");
			Field<ComboBox>(owner, "fileNameComboBox").Text = path;
			Field<Button>(owner, "openSaveButton").PerformClick();
		}

		/// <summary>
		/// 次に開くメッセージボックスに answer で答え、その文面を LastMessage に残す.
		/// </summary>
		public static void Answer(DialogResult answer)
		{
			OnDialog(form => {
				// The text is read before DialogResult is set, because setting it closes the modal
				// box.
				LastMessage = Field<string>(form, "msgbox_text");
				form.DialogResult = answer;
			});
		}

		public static string LastMessage;

		/// <summary>
		/// 前のメインフォームを捨てて、新しく起動した状態のメインフォームを返す.
		/// </summary>
		public static MainForm Restart()
		{
			// The old form is disposed and the static Instance is cleared, so GetInstance creates
			// a new form with no notes left over from earlier tests.
			MainForm old = (MainForm)instance.GetValue(null);
			if(old != null) old.Dispose();
			ResetInstance();
			return Main;
		}

		static readonly FieldInfo instance = typeof(MainForm).GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static);

		/// <summary>
		/// メインフォームを忘れさせる (次の MainForm.GetInstance が新しく作る).
		/// </summary>
		public static void ResetInstance()
		{
			instance.SetValue(null, null);
		}

		/// <summary>
		/// [ファイル]->[開く] でファイルを開く.
		/// </summary>
		public static void Open(MainForm form, string path)
		{
			OnDialog(dialog => ChooseFile(dialog, path));
			Click(form, "MI_File_Open");
		}

		/// <summary>
		/// 新しい一時フォルダのファイルに data を書いてパスを返す.
		/// </summary>
		public static string TempFile(string name, byte[] data)
		{
			// A GUID-named folder gives each call its own new directory; with null data only the
			// folder is created and the returned file does not exist yet.
			string dir = Path.Combine(Path.GetTempPath(), "tagmemo-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			if(data != null) File.WriteAllBytes(path, data);
			return path;
		}

		public static DocumentManager Documents(MainForm form)
		{
			return Field<DocumentManager>(form, "documentManager");
		}

		/// <summary>
		/// エディタの入力欄.
		/// </summary>
		public static TextBox Box(MainForm form)
		{
			// The editor's first child control is taken to be its text box.
			return (TextBox)form.MainText.Controls[0];
		}

		/// <summary>
		/// エディタのキャレット位置に入力する.
		/// </summary>
		public static void Type(MainForm form, string text)
		{
			// SelectedText replaces the current selection, or inserts at the caret when nothing is
			// selected.
			Box(form).SelectedText = text;
			Application.DoEvents();
		}

		public static string Status(MainForm form, string name)
		{
			return Field<ToolStripStatusLabel>(form, name).Text;
		}
	}
}
