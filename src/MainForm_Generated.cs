/*
 * Designer half of MainForm, which declares the form's controls and builds them in
 * InitializeComponent. A menu bar with five menus and a status strip frame a nested split layout.
 * A horizontal split puts the tag tree and editor area above a read-only text box. The upper half
 * splits again into the tag tree and a further split whose right panel holds a calendar. Menu
 * items, tree node events and the form's load and closing events are wired to handlers in the
 * other halves of the partial class.
 */
namespace TagMemo
{
	sealed partial class MainForm
	{
		/// <summary>
		/// Dispose disposes this container only when it is non-null.
		/// </summary>
		System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the five top-level menus File, Edition, View, Setting and Help, in that order.
		/// </summary>
		System.Windows.Forms.MenuStrip MenuStrip;
		System.Windows.Forms.ToolStripMenuItem MI_File;
		System.Windows.Forms.ToolStripMenuItem MI_Edition;
		System.Windows.Forms.ToolStripMenuItem MI_View;
		System.Windows.Forms.ToolStripMenuItem MI_Setting;
		System.Windows.Forms.ToolStripMenuItem MI_Help;
		System.Windows.Forms.StatusStrip StatusStrip;
		/// <summary>
		/// Fixed-width 90 px label where the edit handlers report a failed undo, redo, cut, copy or
		/// paste.
		/// </summary>
		System.Windows.Forms.ToolStripStatusLabel ShowTextStatus;
		/// <summary>
		/// Spring is set, so this label takes the strip's spare width and pushes the later labels
		/// to the right.
		/// </summary>
		System.Windows.Forms.ToolStripStatusLabel TextModStatus;
		/// <summary>
		/// The SplitStatus labels only show a "|" divider between neighbouring fields.
		/// </summary>
		System.Windows.Forms.ToolStripStatusLabel SplitStatus1;
		/// <summary>
		/// Filled by MainText_CaretMoved with the line, column and character position, each counted
		/// from 1.
		/// </summary>
		System.Windows.Forms.ToolStripStatusLabel CaretlineStatus;
		System.Windows.Forms.ToolStripStatusLabel SplitStatus2;
		System.Windows.Forms.ToolStripStatusLabel CharsetStatus;
		System.Windows.Forms.ToolStripStatusLabel SplitStatus3;
		System.Windows.Forms.ToolStripStatusLabel LineStatus;
		System.Windows.Forms.ToolStripMenuItem MI_File_New;
		System.Windows.Forms.ToolStripMenuItem MI_File_Open;
		System.Windows.Forms.ToolStripMenuItem MI_File_Resaved;
		System.Windows.Forms.ToolStripMenuItem MI_File_Named;
		System.Windows.Forms.ToolStripSeparator MI_File_Separator1;
		/// <summary>
		/// The print, print preview, page setup, search, replace, character set, line ending and
		/// detailed settings items all start disabled.
		/// </summary>
		System.Windows.Forms.ToolStripMenuItem MI_File_Print;
		System.Windows.Forms.ToolStripMenuItem MI_File_Printprev;
		System.Windows.Forms.ToolStripMenuItem MI_File_Pageset;
		System.Windows.Forms.ToolStripSeparator MI_File_Separator2;
		System.Windows.Forms.ToolStripMenuItem MI_File_Exit;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Undo;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Redo;
		System.Windows.Forms.ToolStripSeparator MI_Edition_Separator1;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Search;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Replace;
		System.Windows.Forms.ToolStripSeparator MI_Edition_Separator2;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Cut;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Copy;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Paste;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Delete;
		System.Windows.Forms.ToolStripMenuItem MI_Edition_Allselect;
		/// <summary>
		/// The view items and the five special-character items start checked. Their handlers flip
		/// Checked and add or remove the matching drawing flag on the active document.
		/// </summary>
		System.Windows.Forms.ToolStripMenuItem MI_View_Linenum;
		System.Windows.Forms.ToolStripMenuItem MI_View_Ruler;
		System.Windows.Forms.ToolStripSeparator MI_View_Separator1;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar;
		System.Windows.Forms.ToolStripSeparator MI_View_Separator2;
		System.Windows.Forms.ToolStripMenuItem MI_View_Redraw;
		System.Windows.Forms.ToolStripMenuItem MI_View_Textonly;
		System.Windows.Forms.ToolStripMenuItem MI_Setting_Font;
		System.Windows.Forms.ToolStripSeparator MI_Setting_Separator1;
		System.Windows.Forms.ToolStripMenuItem MI_Setting_Charset;
		System.Windows.Forms.ToolStripMenuItem MI_Setting_Lineset;
		System.Windows.Forms.ToolStripMenuItem MI_Help_Version;
		System.Windows.Forms.ToolStripStatusLabel SplitStatus4;
		System.Windows.Forms.ToolStripStatusLabel InsertModeStatus;
		/// <summary>
		/// Horizontal split: Panel1 holds splitContainer2 and Panel2 the read-only TagIntroduct
		/// box, with the divider 258 px from the top.
		/// </summary>
		System.Windows.Forms.SplitContainer splitContainer1;
		System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// Panel1 gets no controls here. The logic half adds the editor and tab panel to it at
		/// startup, and the text-only view moves the editor between this panel and the form.
		/// </summary>
		System.Windows.Forms.SplitContainer splitContainer3;
		/// <summary>
		/// Used by the font setting handler, which truncates the chosen size to an integer before
		/// storing it.
		/// </summary>
		System.Windows.Forms.FontDialog FontDialog;
		/// <summary>
		/// OpenFile sets its filter and initial directory before each showing.
		/// </summary>
		System.Windows.Forms.OpenFileDialog OpenFileDialog;
		System.Windows.Forms.SaveFileDialog SaveFileDialog;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar_HalfSpace;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar_AllSpace;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar_TabCharactor;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar_LineMark;
		System.Windows.Forms.ToolStripMenuItem MI_View_Spechar_EOFMark;
		/// <summary>
		/// Its nodes are built by UpdateTagView, and a click on a node shows that tag's contents in
		/// TagIntroduct.
		/// </summary>
		System.Windows.Forms.TreeView TagView;
		System.Windows.Forms.TextBox TagIntroduct;
		System.Windows.Forms.MonthCalendar monthCalendar1;
		System.Windows.Forms.ToolStripSeparator MI_Setting_Separator2;
		System.Windows.Forms.ToolStripMenuItem MI_Setting_MoreSet;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// When called from a finalizer (disposing false), managed components are left alone.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base form is disposed in both cases.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.MI_File = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_New = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Resaved = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Named = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_File_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Printprev = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Pageset = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_File_Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Undo = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Redo = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_Edition_Search = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Replace = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_Edition_Cut = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Edition_Allselect = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Linenum = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Ruler = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_View_Spechar = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Spechar_HalfSpace = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Spechar_AllSpace = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Spechar_TabCharactor = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Spechar_LineMark = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Spechar_EOFMark = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_View_Redraw = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_View_Textonly = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Setting_Font = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Setting_Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_Setting_Charset = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Setting_Lineset = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Setting_Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_Setting_MoreSet = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Help_Version = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.ShowTextStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.TextModStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.SplitStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.CaretlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.SplitStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.CharsetStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.SplitStatus3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.LineStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.SplitStatus4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.InsertModeStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.TagView = new System.Windows.Forms.TreeView();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.TagIntroduct = new System.Windows.Forms.TextBox();
			this.FontDialog = new System.Windows.Forms.FontDialog();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.MenuStrip.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuStrip
			// 
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_File,
									this.MI_Edition,
									this.MI_View,
									this.MI_Setting,
									this.MI_Help});
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(901, 26);
			this.MenuStrip.TabIndex = 1;
			this.MenuStrip.Text = "menuStrip1";
			// 
			// MI_File
			// 
			this.MI_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_File_New,
									this.MI_File_Open,
									this.MI_File_Resaved,
									this.MI_File_Named,
									this.MI_File_Separator1,
									this.MI_File_Print,
									this.MI_File_Printprev,
									this.MI_File_Pageset,
									this.MI_File_Separator2,
									this.MI_File_Exit});
			this.MI_File.Name = "MI_File";
			this.MI_File.Size = new System.Drawing.Size(85, 22);
			this.MI_File.Text = "ファイル(&F)";
			// 
			// MI_File_New
			// 
			this.MI_File_New.Name = "MI_File_New";
			this.MI_File_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.MI_File_New.Size = new System.Drawing.Size(274, 22);
			this.MI_File_New.Text = "新規作成(&N)";
			this.MI_File_New.Click += new System.EventHandler(this.MI_File_New_Click);
			// 
			// MI_File_Open
			// 
			this.MI_File_Open.Name = "MI_File_Open";
			this.MI_File_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.MI_File_Open.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Open.Text = "開く(&O)";
			this.MI_File_Open.Click += new System.EventHandler(this.MI_File_Open_Click);
			// 
			// MI_File_Resaved
			// 
			this.MI_File_Resaved.Name = "MI_File_Resaved";
			this.MI_File_Resaved.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.MI_File_Resaved.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Resaved.Text = "上書き保存(&S)";
			this.MI_File_Resaved.Click += new System.EventHandler(this.MI_File_Resaved_Click);
			// 
			// MI_File_Named
			// 
			this.MI_File_Named.Name = "MI_File_Named";
			this.MI_File_Named.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
									| System.Windows.Forms.Keys.Control)));
			this.MI_File_Named.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Named.Text = "名前を付けて保存(&A)";
			this.MI_File_Named.Click += new System.EventHandler(this.MI_File_Named_Click);
			// 
			// MI_File_Separator1
			// 
			this.MI_File_Separator1.Name = "MI_File_Separator1";
			this.MI_File_Separator1.Size = new System.Drawing.Size(271, 6);
			// 
			// MI_File_Print
			// 
			this.MI_File_Print.Enabled = false;
			this.MI_File_Print.Name = "MI_File_Print";
			this.MI_File_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.MI_File_Print.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Print.Text = "印刷(&P)";
			this.MI_File_Print.Click += new System.EventHandler(this.MI_File_Print_Click);
			// 
			// MI_File_Printprev
			// 
			this.MI_File_Printprev.Enabled = false;
			this.MI_File_Printprev.Name = "MI_File_Printprev";
			this.MI_File_Printprev.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift) 
									| System.Windows.Forms.Keys.Control)));
			this.MI_File_Printprev.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Printprev.Text = "印刷プレビュー(&V)";
			this.MI_File_Printprev.Click += new System.EventHandler(this.MI_File_Printprev_Click);
			// 
			// MI_File_Pageset
			// 
			this.MI_File_Pageset.Enabled = false;
			this.MI_File_Pageset.Name = "MI_File_Pageset";
			this.MI_File_Pageset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control) 
									| System.Windows.Forms.Keys.Alt)));
			this.MI_File_Pageset.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Pageset.Text = "ページの設定(U)";
			this.MI_File_Pageset.Click += new System.EventHandler(this.MI_File_Pageset_Click);
			// 
			// MI_File_Separator2
			// 
			this.MI_File_Separator2.Name = "MI_File_Separator2";
			this.MI_File_Separator2.Size = new System.Drawing.Size(271, 6);
			// 
			// MI_File_Exit
			// 
			this.MI_File_Exit.Name = "MI_File_Exit";
			this.MI_File_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.MI_File_Exit.Size = new System.Drawing.Size(274, 22);
			this.MI_File_Exit.Text = "TagMemoの終了(&X)";
			this.MI_File_Exit.Click += new System.EventHandler(this.MI_File_Exit_Click);
			// 
			// MI_Edition
			// 
			this.MI_Edition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_Edition_Undo,
									this.MI_Edition_Redo,
									this.MI_Edition_Separator1,
									this.MI_Edition_Search,
									this.MI_Edition_Replace,
									this.MI_Edition_Separator2,
									this.MI_Edition_Cut,
									this.MI_Edition_Copy,
									this.MI_Edition_Paste,
									this.MI_Edition_Delete,
									this.MI_Edition_Allselect});
			this.MI_Edition.Name = "MI_Edition";
			this.MI_Edition.Size = new System.Drawing.Size(61, 22);
			this.MI_Edition.Text = "編集(&E)";
			// 
			// MI_Edition_Undo
			// 
			this.MI_Edition_Undo.Name = "MI_Edition_Undo";
			this.MI_Edition_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Undo.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Undo.Text = "元に戻る(&U)";
			this.MI_Edition_Undo.Click += new System.EventHandler(this.MI_Edition_Undo_Click);
			// 
			// MI_Edition_Redo
			// 
			this.MI_Edition_Redo.Name = "MI_Edition_Redo";
			this.MI_Edition_Redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Redo.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Redo.Text = "やり直す(&R)";
			this.MI_Edition_Redo.Click += new System.EventHandler(this.MI_Edition_Redo_Click);
			// 
			// MI_Edition_Separator1
			// 
			this.MI_Edition_Separator1.Name = "MI_Edition_Separator1";
			this.MI_Edition_Separator1.Size = new System.Drawing.Size(187, 6);
			// 
			// MI_Edition_Search
			// 
			this.MI_Edition_Search.Enabled = false;
			this.MI_Edition_Search.Name = "MI_Edition_Search";
			this.MI_Edition_Search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Search.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Search.Text = "検索(&F)";
			this.MI_Edition_Search.Click += new System.EventHandler(this.MI_Edition_Search_Click);
			// 
			// MI_Edition_Replace
			// 
			this.MI_Edition_Replace.Enabled = false;
			this.MI_Edition_Replace.Name = "MI_Edition_Replace";
			this.MI_Edition_Replace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Replace.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Replace.Text = "置換(&R)";
			this.MI_Edition_Replace.Click += new System.EventHandler(this.MI_Edition_Replace_Click);
			// 
			// MI_Edition_Separator2
			// 
			this.MI_Edition_Separator2.Name = "MI_Edition_Separator2";
			this.MI_Edition_Separator2.Size = new System.Drawing.Size(187, 6);
			// 
			// MI_Edition_Cut
			// 
			this.MI_Edition_Cut.Name = "MI_Edition_Cut";
			this.MI_Edition_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Cut.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Cut.Text = "切り取り(T)";
			this.MI_Edition_Cut.Click += new System.EventHandler(this.MI_Edition_Cut_Click);
			// 
			// MI_Edition_Copy
			// 
			this.MI_Edition_Copy.Name = "MI_Edition_Copy";
			this.MI_Edition_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Copy.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Copy.Text = "コピー(&C)";
			this.MI_Edition_Copy.Click += new System.EventHandler(this.MI_Edition_Copy_Click);
			// 
			// MI_Edition_Paste
			// 
			this.MI_Edition_Paste.Name = "MI_Edition_Paste";
			this.MI_Edition_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Paste.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Paste.Text = "貼り付け(&P)";
			this.MI_Edition_Paste.Click += new System.EventHandler(this.MI_Edition_Paste_Click);
			// 
			// MI_Edition_Delete
			// 
			this.MI_Edition_Delete.Name = "MI_Edition_Delete";
			this.MI_Edition_Delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.MI_Edition_Delete.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Delete.Text = "削除(&D)";
			this.MI_Edition_Delete.Click += new System.EventHandler(this.MI_Edition_Delete_Click);
			// 
			// MI_Edition_Allselect
			// 
			this.MI_Edition_Allselect.Name = "MI_Edition_Allselect";
			this.MI_Edition_Allselect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.MI_Edition_Allselect.Size = new System.Drawing.Size(190, 22);
			this.MI_Edition_Allselect.Text = "全て選択(&A)";
			this.MI_Edition_Allselect.Click += new System.EventHandler(this.MI_Edition_Allselect_Click);
			// 
			// MI_View
			// 
			this.MI_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_View_Linenum,
									this.MI_View_Ruler,
									this.MI_View_Separator1,
									this.MI_View_Spechar,
									this.MI_View_Separator2,
									this.MI_View_Redraw,
									this.MI_View_Textonly});
			this.MI_View.Name = "MI_View";
			this.MI_View.Size = new System.Drawing.Size(62, 22);
			this.MI_View.Text = "表示(&V)";
			// 
			// MI_View_Linenum
			// 
			this.MI_View_Linenum.Checked = true;
			this.MI_View_Linenum.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Linenum.Name = "MI_View_Linenum";
			this.MI_View_Linenum.Size = new System.Drawing.Size(285, 22);
			this.MI_View_Linenum.Text = "行番号(&L)";
			this.MI_View_Linenum.Click += new System.EventHandler(this.MI_View_Linenum_Click);
			// 
			// MI_View_Ruler
			// 
			this.MI_View_Ruler.Checked = true;
			this.MI_View_Ruler.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Ruler.Name = "MI_View_Ruler";
			this.MI_View_Ruler.Size = new System.Drawing.Size(285, 22);
			this.MI_View_Ruler.Text = "ルーラー(&R)";
			this.MI_View_Ruler.Click += new System.EventHandler(this.MI_View_Ruler_Click);
			// 
			// MI_View_Separator1
			// 
			this.MI_View_Separator1.Name = "MI_View_Separator1";
			this.MI_View_Separator1.Size = new System.Drawing.Size(282, 6);
			// 
			// MI_View_Spechar
			// 
			this.MI_View_Spechar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_View_Spechar_HalfSpace,
									this.MI_View_Spechar_AllSpace,
									this.MI_View_Spechar_TabCharactor,
									this.MI_View_Spechar_LineMark,
									this.MI_View_Spechar_EOFMark});
			this.MI_View_Spechar.Name = "MI_View_Spechar";
			this.MI_View_Spechar.Size = new System.Drawing.Size(285, 22);
			this.MI_View_Spechar.Text = "特殊文字(&S)";
			// 
			// MI_View_Spechar_HalfSpace
			// 
			this.MI_View_Spechar_HalfSpace.Checked = true;
			this.MI_View_Spechar_HalfSpace.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Spechar_HalfSpace.Name = "MI_View_Spechar_HalfSpace";
			this.MI_View_Spechar_HalfSpace.Size = new System.Drawing.Size(168, 22);
			this.MI_View_Spechar_HalfSpace.Text = "半角スペース(&N)";
			this.MI_View_Spechar_HalfSpace.Click += new System.EventHandler(this.MI_View_Spechar_HalfSpace_Click);
			// 
			// MI_View_Spechar_AllSpace
			// 
			this.MI_View_Spechar_AllSpace.Checked = true;
			this.MI_View_Spechar_AllSpace.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Spechar_AllSpace.Name = "MI_View_Spechar_AllSpace";
			this.MI_View_Spechar_AllSpace.Size = new System.Drawing.Size(168, 22);
			this.MI_View_Spechar_AllSpace.Text = "全角スペース(&M)";
			this.MI_View_Spechar_AllSpace.Click += new System.EventHandler(this.MI_View_Spechar_AllSpace_Click);
			// 
			// MI_View_Spechar_TabCharactor
			// 
			this.MI_View_Spechar_TabCharactor.Checked = true;
			this.MI_View_Spechar_TabCharactor.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Spechar_TabCharactor.Name = "MI_View_Spechar_TabCharactor";
			this.MI_View_Spechar_TabCharactor.Size = new System.Drawing.Size(168, 22);
			this.MI_View_Spechar_TabCharactor.Text = "タブ文字(&T)";
			this.MI_View_Spechar_TabCharactor.Click += new System.EventHandler(this.MI_View_Spechar_TabCharactor_Click);
			// 
			// MI_View_Spechar_LineMark
			// 
			this.MI_View_Spechar_LineMark.Checked = true;
			this.MI_View_Spechar_LineMark.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Spechar_LineMark.Name = "MI_View_Spechar_LineMark";
			this.MI_View_Spechar_LineMark.Size = new System.Drawing.Size(168, 22);
			this.MI_View_Spechar_LineMark.Text = "改行マーク(&L)";
			this.MI_View_Spechar_LineMark.Click += new System.EventHandler(this.MI_View_Spechar_LineMark_Click);
			// 
			// MI_View_Spechar_EOFMark
			// 
			this.MI_View_Spechar_EOFMark.Checked = true;
			this.MI_View_Spechar_EOFMark.CheckState = System.Windows.Forms.CheckState.Checked;
			this.MI_View_Spechar_EOFMark.Name = "MI_View_Spechar_EOFMark";
			this.MI_View_Spechar_EOFMark.Size = new System.Drawing.Size(168, 22);
			this.MI_View_Spechar_EOFMark.Text = "EOF(&E)";
			this.MI_View_Spechar_EOFMark.Click += new System.EventHandler(this.MI_View_Spechar_EOFMark_Click);
			// 
			// MI_View_Separator2
			// 
			this.MI_View_Separator2.Name = "MI_View_Separator2";
			this.MI_View_Separator2.Size = new System.Drawing.Size(282, 6);
			// 
			// MI_View_Redraw
			// 
			this.MI_View_Redraw.Name = "MI_View_Redraw";
			this.MI_View_Redraw.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.MI_View_Redraw.Size = new System.Drawing.Size(285, 22);
			this.MI_View_Redraw.Text = "再描画(&R)";
			this.MI_View_Redraw.Click += new System.EventHandler(this.MI_View_Redraw_Click);
			// 
			// MI_View_Textonly
			// 
			this.MI_View_Textonly.Name = "MI_View_Textonly";
			this.MI_View_Textonly.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
			this.MI_View_Textonly.Size = new System.Drawing.Size(285, 22);
			this.MI_View_Textonly.Text = "テキストボックスのみ表示(&T)";
			this.MI_View_Textonly.Click += new System.EventHandler(this.MI_View_Textonly_Click);
			// 
			// MI_Setting
			// 
			this.MI_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_Setting_Font,
									this.MI_Setting_Separator1,
									this.MI_Setting_Charset,
									this.MI_Setting_Lineset,
									this.MI_Setting_Separator2,
									this.MI_Setting_MoreSet});
			this.MI_Setting.Name = "MI_Setting";
			this.MI_Setting.Size = new System.Drawing.Size(63, 22);
			this.MI_Setting.Text = "設定(&O)";
			// 
			// MI_Setting_Font
			// 
			this.MI_Setting_Font.Name = "MI_Setting_Font";
			this.MI_Setting_Font.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.MI_Setting_Font.Size = new System.Drawing.Size(187, 22);
			this.MI_Setting_Font.Text = "フォント(&F)";
			this.MI_Setting_Font.Click += new System.EventHandler(this.MI_Setting_Font_Click);
			// 
			// MI_Setting_Separator1
			// 
			this.MI_Setting_Separator1.Name = "MI_Setting_Separator1";
			this.MI_Setting_Separator1.Size = new System.Drawing.Size(184, 6);
			// 
			// MI_Setting_Charset
			// 
			this.MI_Setting_Charset.Enabled = false;
			this.MI_Setting_Charset.Name = "MI_Setting_Charset";
			this.MI_Setting_Charset.Size = new System.Drawing.Size(187, 22);
			this.MI_Setting_Charset.Text = "文字コード(&C)";
			this.MI_Setting_Charset.Click += new System.EventHandler(this.MI_Setting_Charset_Click);
			// 
			// MI_Setting_Lineset
			// 
			this.MI_Setting_Lineset.Enabled = false;
			this.MI_Setting_Lineset.Name = "MI_Setting_Lineset";
			this.MI_Setting_Lineset.Size = new System.Drawing.Size(187, 22);
			this.MI_Setting_Lineset.Text = "改行コード(&L)";
			this.MI_Setting_Lineset.Click += new System.EventHandler(this.MI_Setting_Lineset_Click);
			// 
			// MI_Setting_Separator2
			// 
			this.MI_Setting_Separator2.Name = "MI_Setting_Separator2";
			this.MI_Setting_Separator2.Size = new System.Drawing.Size(184, 6);
			// 
			// MI_Setting_MoreSet
			// 
			this.MI_Setting_MoreSet.Enabled = false;
			this.MI_Setting_MoreSet.Name = "MI_Setting_MoreSet";
			this.MI_Setting_MoreSet.Size = new System.Drawing.Size(187, 22);
			this.MI_Setting_MoreSet.Text = "詳細設定(&S)";
			this.MI_Setting_MoreSet.Click += new System.EventHandler(this.MI_Setting_MoreSet_Click);
			// 
			// MI_Help
			// 
			this.MI_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_Help_Version});
			this.MI_Help.Name = "MI_Help";
			this.MI_Help.Size = new System.Drawing.Size(75, 22);
			this.MI_Help.Text = "ヘルプ(&H)";
			// 
			// MI_Help_Version
			// 
			this.MI_Help_Version.Name = "MI_Help_Version";
			this.MI_Help_Version.Size = new System.Drawing.Size(178, 22);
			this.MI_Help_Version.Text = "バージョン情報(&A)";
			this.MI_Help_Version.Click += new System.EventHandler(this.MI_Help_Version_Click);
			// 
			// StatusStrip
			// 
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.ShowTextStatus,
									this.TextModStatus,
									this.SplitStatus1,
									this.CaretlineStatus,
									this.SplitStatus2,
									this.CharsetStatus,
									this.SplitStatus3,
									this.LineStatus,
									this.SplitStatus4,
									this.InsertModeStatus});
			this.StatusStrip.Location = new System.Drawing.Point(0, 361);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(901, 23);
			this.StatusStrip.TabIndex = 3;
			this.StatusStrip.Text = "statusStrip1";
			// 
			// ShowTextStatus
			// 
			this.ShowTextStatus.AutoSize = false;
			this.ShowTextStatus.Name = "ShowTextStatus";
			this.ShowTextStatus.Size = new System.Drawing.Size(90, 18);
			this.ShowTextStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TextModStatus
			// 
			this.TextModStatus.Name = "TextModStatus";
			this.TextModStatus.Size = new System.Drawing.Size(400, 18);
			this.TextModStatus.Spring = true;
			this.TextModStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SplitStatus1
			// 
			this.SplitStatus1.Name = "SplitStatus1";
			this.SplitStatus1.Size = new System.Drawing.Size(13, 18);
			this.SplitStatus1.Text = "|";
			// 
			// CaretlineStatus
			// 
			this.CaretlineStatus.AutoSize = false;
			this.CaretlineStatus.Name = "CaretlineStatus";
			this.CaretlineStatus.Size = new System.Drawing.Size(100, 18);
			this.CaretlineStatus.Text = "CaretlineStatus";
			// 
			// SplitStatus2
			// 
			this.SplitStatus2.Name = "SplitStatus2";
			this.SplitStatus2.Size = new System.Drawing.Size(13, 18);
			this.SplitStatus2.Text = "|";
			// 
			// CharsetStatus
			// 
			this.CharsetStatus.AutoSize = false;
			this.CharsetStatus.Name = "CharsetStatus";
			this.CharsetStatus.Size = new System.Drawing.Size(100, 18);
			this.CharsetStatus.Text = "CharsetStatus";
			// 
			// SplitStatus3
			// 
			this.SplitStatus3.Name = "SplitStatus3";
			this.SplitStatus3.Size = new System.Drawing.Size(13, 18);
			this.SplitStatus3.Text = "|";
			// 
			// LineStatus
			// 
			this.LineStatus.AutoSize = false;
			this.LineStatus.Name = "LineStatus";
			this.LineStatus.Size = new System.Drawing.Size(70, 18);
			this.LineStatus.Text = "LineStatus";
			// 
			// SplitStatus4
			// 
			this.SplitStatus4.Name = "SplitStatus4";
			this.SplitStatus4.Size = new System.Drawing.Size(13, 18);
			this.SplitStatus4.Text = "|";
			// 
			// InsertModeStatus
			// 
			this.InsertModeStatus.Name = "InsertModeStatus";
			this.InsertModeStatus.Size = new System.Drawing.Size(74, 18);
			this.InsertModeStatus.Text = "InsertMode";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 26);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.TagIntroduct);
			this.splitContainer1.Size = new System.Drawing.Size(901, 358);
			this.splitContainer1.SplitterDistance = 258;
			this.splitContainer1.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.TagView);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer2.Size = new System.Drawing.Size(901, 258);
			this.splitContainer2.SplitterDistance = 233;
			this.splitContainer2.TabIndex = 0;
			// 
			// TagView
			// 
			this.TagView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TagView.Location = new System.Drawing.Point(0, 0);
			this.TagView.Name = "TagView";
			this.TagView.Size = new System.Drawing.Size(233, 258);
			this.TagView.TabIndex = 0;
			this.TagView.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.TagView_NodeMouseHover);
			this.TagView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TagView_NodeMouseClick);
			this.TagView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TagView_NodeMouseDoubleClick);
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.monthCalendar1);
			this.splitContainer3.Size = new System.Drawing.Size(664, 258);
			this.splitContainer3.SplitterDistance = 425;
			this.splitContainer3.TabIndex = 0;
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(6, 0);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			// 
			// TagIntroduct
			// 
			this.TagIntroduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.TagIntroduct.Location = new System.Drawing.Point(0, 3);
			this.TagIntroduct.Multiline = true;
			this.TagIntroduct.Name = "TagIntroduct";
			this.TagIntroduct.ReadOnly = true;
			this.TagIntroduct.Size = new System.Drawing.Size(901, 69);
			this.TagIntroduct.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(901, 384);
			this.Controls.Add(this.StatusStrip);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.MenuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
			this.splitContainer3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
