/*
 * Runtime logic of MainForm. The constructor builds the designer controls, adds an Azuki editor
 * and a tab panel, creates a first document and refreshes the view. A DocumentManager holds the
 * open documents and the active one. UpdateUI copies the active document's font and drawing flags
 * into the editor and sets the title. UpdateTagView rebuilds the tag tree and the tagNode map that
 * the click handler reads. Opening goes OpenFile → OpenDocument → CreateDocumentFromFile. Saving
 * goes through SaveDocument, which hands untitled documents to SaveDocumentAs; that in turn calls
 * back into SaveDocument.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Security;
using System.Windows.Forms;
using System.Collections.Generic;

using Sgry.Azuki;
using Sgry.Azuki.WinForms;

namespace TagMemo
{
	/// <summary>
	/// メインフォームクラス.
	/// </summary>
	sealed partial class MainForm : Form {
		/// <summary>
		/// Joined with version into the window title and message box captions, e.g. "TagMemo
		/// 0.4.0".
		/// </summary>
		private const string name = "TagMemo";
		private const string version = "0.4.0";

		/// <summary>
		/// Set only by GetInstance. The text-only view handler adds the editor to
		/// Instance.Controls, so it needs the form to have been created through GetInstance.
		/// </summary>
		private static MainForm Instance;

		private DocumentManager documentManager;
		private TextTagManager textTagManager;

		private SettingForm settingForm;

		/// <summary>
		/// Keys are the TreeNode names created in UpdateTagView and SetNodeAdd.
		/// TagView_NodeMouseClick looks up e.Node.Name here, so every node added to the tree needs
		/// its key added too.
		/// </summary>
		private Dictionary<string, TextTag> tagNode;

		// プロパティ.
		private TabPanel<DocumentEx> tabPanel;
		public TabPanel<DocumentEx> TabPanel { get { return tabPanel; } set { tabPanel = value; } }
		private AzukiControl mainText;
		public AzukiControl MainText { get { return mainText; } set { mainText = value; } }

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MainForm()
		{
			// Must run first, because OriginalInitializeComponent adds controls into
			// splitContainer3.Panel1.
			InitializeComponent();
			OriginalInitializeComponent();

			// Setup must precede UpdateUI, which reads documentManager.ActiveDocument, and that is
			// set by Init.
			Setup();
			UpdateUI();
			UpdateTagView();
		}

		/// <summary>
		/// オリジナルな初期化を行います.
		/// </summary>
		private void OriginalInitializeComponent()
		{
			// MainText
			this.mainText = new AzukiControl();
			this.documentManager = new DocumentManager();
			this.textTagManager = new TextTagManager();

			// TabPanel
			this.tabPanel = new TabPanel<DocumentEx>();
			this.tabPanel.Dock = DockStyle.Top;

			this.mainText.Dock = DockStyle.Fill;
			this.splitContainer3.Panel1.Controls.Add(this.mainText);
			this.splitContainer3.Panel1.Controls.Add(this.tabPanel);

			settingForm = new SettingForm();

			tagNode = new Dictionary<string, TextTag>();

			// イベントハンドラを登録.
			this.mainText.CaretMoved += new EventHandler(MainText_CaretMoved);
			this.tabPanel.TabSelected += new TabPanel<DocumentEx>.TabSelectedEventHandler(tabPanel_TabSelected);
		}

		/// <summary>
		/// セットアップします.
		/// </summary>
		private void Setup()
		{
			DocumentEx doc = new DocumentEx();
			// Attaches the dirty-state handler to the initial document so that its edits refresh
			// the UI.
			doc.DirtyStateChanged += new EventHandler(doc_DirtyStateChanged);

			documentManager.Init(doc);

			this.tabPanel.Items = this.documentManager.Documents;
			this.tabPanel.SelectedItem = doc;

			this.Text = documentManager.ActiveDocument + " " + name + " " + version;
			this.mainText.Document = documentManager.ActiveDocument;

			MainText_CaretMoved(this, EventArgs.Empty);
			UpdateUI();
		}

		private void doc_DirtyStateChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}

		/// <summary>
		/// メインフォームのインスタンスを取得します.
		/// </summary>
		/// <returns></returns>
		public static MainForm GetInstance()
		{
			if(Instance == null) {
				Instance = new MainForm();
			}

			return Instance;
		}

		/// <summary>
		/// ファイルを開く処理.
		/// </summary>
		public void OpenFile()
		{

			// An untitled document has no path, so the dialog keeps whatever initial directory it
			// had before.
			if(documentManager.ActiveDocument.FilePath != null)
			{
				string initialDir = Path.GetDirectoryName(documentManager.ActiveDocument.FilePath);

				if(Directory.Exists(initialDir))
				{
					this.OpenFileDialog.InitialDirectory = initialDir;
				}
			}

			this.OpenFileDialog.Filter = FileIO.OpenFileFilter;
			// FilterIndex counts from 1, so 2 selects the second entry of FileIO.OpenFileFilter.
			this.OpenFileDialog.FilterIndex = 2;

			if(this.OpenFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			OpenDocument(this.OpenFileDialog.FileName);
		}

		/// <summary>
		/// 指定されたパスのファイルを開く.
		/// </summary>
		/// <param name="filePath">開くファイルのパス</param>
		public void OpenDocument(string filePath)
		{
			DocumentEx doc = CreateDocumentFromFile(filePath, null, false);

			if(doc == null) {
				return;
			}

			// A file that is already open comes back as the existing document, and this check
			// keeps it from being added twice.
			if(!this.documentManager.Documents.Contains(doc)) {
				this.documentManager.Add(doc);
			}

			this.documentManager.ActiveDocument = doc;
			// Puts the caret at the start of the document and scrolls it into view.
			this.mainText.SetSelection(0, 0);
			this.mainText.ScrollToCaret();
		}

		/// <summary>
		/// 指定されたパスのファイルを指定された文字コードで読み込みます.
		/// </summary>
		/// <param name="filePath">読み込むファイルのパス</param>
		/// <param name="encoding">文字コード</param>
		/// <param name="withBom">BOM付加フラグ</param>
		/// <returns>ドキュメント/読み込みに失敗した場合は null</returns>
		private DocumentEx CreateDocumentFromFile(string filePath, Encoding encoding, bool withBom)
		{
			foreach(DocumentEx doc in documentManager.Documents) {
				// The third argument ignores case, so "C:\A.txt" matches "c:\a.txt". The open
				// document is then returned without reading the disk again.
				if(string.Compare(doc.FilePath, filePath, true) == 0) {
					return doc;
				}
			}

			try {
				DocumentEx ret = new DocumentEx();

				FileIO.LoadFileContentToDocument(ret, filePath, encoding, withBom);

				return ret;
			} catch(NotSupportedException) {
				return null;
			} catch(UnauthorizedAccessException) {
				// アクセスが拒否されました。
				return null;
			} catch(IOException) {
				return null;
			} catch(SecurityException) {
				return null;
			} catch(OutOfMemoryException) {
				return null;
			}
		}

		/// <summary>
		/// 編集中の文書を上書き保存.
		/// </summary>
		public void SaveDocument(DocumentEx doc)
		{
			// このドキュメントが読み込み専用なら、処理を打ち切って帰る
			if(doc.IsReadOnly == true) {
				// The document stays dirty here, so the closing handler, which rechecks IsDirty
				// after saving, cancels the close.
				return;
			}

			if(doc.FilePath == null) {
				// SaveDocumentAs sets a path and calls back here. If its dialog is cancelled, the
				// path stays null and the document stays dirty.
				SaveDocumentAs(doc);
				return;
			}

			// まだフォルダが (なんらかの理由で) 作成されていない場合は、先に作る (ファイル名だけなら今のフォルダ)
			string dir = Path.GetDirectoryName(doc.FilePath);

			// GetDirectoryName yields "" for a bare file name, which is then written relative to
			// the current directory, so no folder is created for it.
			if(dir != "" && !Directory.Exists(dir)) {
				try {
					Directory.CreateDirectory(dir);
				} catch(IOException) {
					MessageBox.Show(this, dir + "を作成できないため、保存できませんでした。", name + " " + version, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return; // フォルダ作成に失敗したので上書きできない
				} catch(UnauthorizedAccessException) {
					// アクセスが拒否されたので、ディレクトリ作るのは無理
					MessageBox.Show(this, dir + "を作成できないため、保存できませんでした。", name + " " + version, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return; // フォルダ作成に失敗したので上書きできない
				}
			}

			try {
				byte[] utfPreamble = new byte[0];
				byte[] textData = doc.Encoding.GetBytes(doc.Text);

				// BOM付加
				if(doc.WithBom) {
					if ( doc.Encoding == Encoding.BigEndianUnicode ||
						 doc.Encoding == Encoding.Unicode ||
						 doc.Encoding == Encoding.UTF8 ) {
						// Only the three static encoding instances get a BOM, encoded in that
						// encoding, e.g. EF BB BF for UTF-8 and FF FE for Unicode.
						utfPreamble = doc.Encoding.GetBytes("\uFEFF");
					}
				}

				using(FileStream fs = File.Open(doc.FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite)) {
					// OpenOrCreate does not truncate, so the old length is cleared first. Without
					// this, a shorter text would leave the old file's tail behind.
					fs.SetLength(0);
					fs.Write(utfPreamble, 0, utfPreamble.Length);
					fs.Write(textData, 0, textData.Length);
				}

				// ファイルへの保存に成功したので変更フラグを初期化
				doc.IsDirty = false;

				// The save time is read back from the file system after the write completes.
				doc.LastSavedTime = File.GetLastWriteTime(doc.FilePath);
			} catch(UnauthorizedAccessException) {
				// 書き込み先が書き込み禁止だと思われます.
				MessageBox.Show(this, doc.FilePath + "は書き込み禁止のため、保存できませんでした。", name + " " + version, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} catch(IOException) {
				// 使用中のファイルに書き込んだ場合とか.
				MessageBox.Show(this, doc.FilePath + "に書き込めないため、保存できませんでした。", name + " " + version, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 編集中の文書を名前を付けて保存する.
		/// </summary>
		public void SaveDocumentAs(DocumentEx doc)
		{
			// A fresh dialog is created on each call and disposed when the using block ends.
			using(SaveFileDialog dlg = new SaveFileDialog()) {
				if(doc.FilePath != null) {
					string initialDir = Path.GetDirectoryName(doc.FilePath);

					if(Directory.Exists(initialDir)) {
						dlg.InitialDirectory = initialDir;
					}

					dlg.FileName = Path.GetFileName(doc.FilePath);
				}

				dlg.Filter = FileIO.SaveFileFilter;

				DialogResult result = dlg.ShowDialog();

				if(result != DialogResult.OK) {
					return;
				}

				// The new path is stored before saving and stays even if the save then fails.
				// IsReadOnly is cleared so that SaveDocument does not return early.
				doc.FilePath = dlg.FileName;
				doc.IsReadOnly = false;

				SaveDocument(doc);
				UpdateUI();
			}
		}

		/// <summary>
		/// 各種UIのリフレッシュ.
		/// </summary>
		public void UpdateUI()
		{
			// 表示されているフォントを更新する.
			mainText.FontInfo = documentManager.ActiveDocument.FontInfo;

			// 開いているドキュメントの表示名更新
			foreach(DocumentEx doc in documentManager.Documents) {
				// Untitled documents keep their existing display name.
				if(doc.FilePath != null) {
					doc.DisplayName = doc.FilePath;
				}
			}

			// The title follows the tab panel's selected item, not documentManager.ActiveDocument.
			this.Text = tabPanel.SelectedItem + " " + name + " " + version;

			// Drawing flags are stored per document, so the view toggles affect only the active
			// one.
			mainText.DrawingOption = documentManager.ActiveDocument.DrawOption;

			tabPanel.Invalidate();
		}

		/// <summary>
		/// TagView の中身をアクティブドキュメントにあわせて更新する.
		/// </summary>
		private void UpdateTagView()
		{
			textTagManager.Setup(documentManager.ActiveDocument);
			// The map and the tree are cleared together so that their keys stay in step.
			tagNode.Clear();
			TagView.Nodes.Clear();
			foreach(string root in textTagManager.GetRootText()) {
				// Selecting the root makes it the cursor under which SetNodeAdd attaches children.
				TagView.SelectedNode = TagView.Nodes.Add(root, root);
				tagNode.Add(root, textTagManager.TextTagSets[root].RootTag);
				foreach(TextTag tag in textTagManager.TextTagSets[root].RootTag.childTag) {
					SetNodeAdd(tag);
				}
			}
		}

		/// <summary>
		/// Uses TagView.SelectedNode as a cursor. It adds the new node under the cursor, moves into
		/// it, recurses, then moves back to the parent, so the cursor is unchanged on return.
		/// </summary>
		private void SetNodeAdd(TextTag tag)
		{
			String keySuffix = "";
			// Makes duplicate names unique as keys while the node text stays the tag name. A
			// second "memo" gets "memo__tag_prefix__", and a third gets the suffix twice.
			while ( tagNode.ContainsKey( tag.tagName + keySuffix) ) {
				keySuffix += "__tag_prefix__";
			}
			TagView.SelectedNode = TagView.SelectedNode.Nodes.Add(tag.tagName + keySuffix, tag.tagName);
			tagNode.Add(tag.tagName + keySuffix, tag);
			foreach(TextTag child in tag.childTag) {
				// A child is added only when its childTag is non-null and the current tag has a
				// parentTag. Other children do not appear in the tree.
				if(child.childTag != null && tag.parentTag != null) {
					SetNodeAdd(child);
				}
			}
			TagView.SelectedNode = TagView.SelectedNode.Parent;
		}
	}
}
