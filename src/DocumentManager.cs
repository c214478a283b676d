/*
 * Keeps the open notes and the one being edited, and mirrors changes into the main form's editor,
 * tab panel and UI. Init registers the startup note without touching the form, and Add and Remove
 * then change the set. Unsaved notes take their names from a running counter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TagMemo
{
	/// <summary>
	/// 複数のDocumentを管理するためのクラス.
	/// </summary>
	sealed class DocumentManager
	{
		/// <summary>
		/// Next number for an Untitled name; it rises only when a name is used, so the first
		/// unsaved note is Untitled1 and the next is Untitled2.
		/// </summary>
		private int			documentNumber;
		private List<DocumentEx>	documents;
		private DocumentEx			activeDocument;

		/// <summary>
		/// 管理しているドキュメントのリストを返す読み取り専用プロパティ
		/// </summary>
		public List<DocumentEx> Documents
		{
			get { return documents; }
		}
		
		/// <summary>
		/// 現在のドキュメント
		/// </summary>
		public DocumentEx ActiveDocument
		{
			get
			{
				return activeDocument;
			}
			set
			{
				if (activeDocument == value) return;
				// Only a document already in the list can become active; the editor gets it first,
				// then the tab selection and UI follow.
				if (!documents.Contains( value )) return;

				MainForm.GetInstance().MainText.Document = value;
				activeDocument = value;
				MainForm.GetInstance().TabPanel.SelectedItem = value;
				MainForm.GetInstance().UpdateUI();
			}
		}

		public DocumentManager()
		{
			documentNumber = 1;
			documents = new List<DocumentEx>();
			activeDocument = new DocumentEx();
		}
		
		/// <summary>
		/// ドキュメント管理の初期化
		/// </summary>
		/// <param name="doc">New/Openで作ったドキュメント</param>
		public void Init( DocumentEx doc )
		{
			string[] aStrCmdLine = Environment.GetCommandLineArgs();
			// Index 0 holds the program path, so a second entry is taken as the file to open;
			// further arguments are ignored.
			if( aStrCmdLine.Count() != 1 ) {
					doc.FilePath = aStrCmdLine[ 1 ];
					// 既にあるファイルなら、開くときと同じく内容を読み込む
					if( File.Exists( doc.FilePath ) ) {
						FileIO.LoadFileContentToDocument( doc, doc.FilePath, null, false );
					}
			}

			if( doc.FilePath == null ) {
				doc.DisplayName = "Untitled" + documentNumber;
				documentNumber++;
			}
			else {
				doc.DisplayName = doc.FilePath;
			}
				
			// Assigning the field directly bypasses the setter, so the editor and tab panel are
			// not updated here.
			documents.Add( doc );
			activeDocument = doc;
		}

		/// <summary>
		/// ドキュメントを管理に加える.
		/// </summary>
		public void Add( DocumentEx doc )
		{
			// 重複がないか調べる (理論的にはありえないけど)
			if( documents.Contains( doc ) ) {
				return;
			}

			// ファイルパスがnullならUntitled+連番という名前をつける
			if( doc.FilePath == null ) {
				doc.DisplayName = "Untitled" + documentNumber;
				documentNumber++;
			}
				
			doc.DirtyStateChanged += new EventHandler( doc_DirtyStateChanged );
			Documents.Add( doc );
			// The setter rejects documents not yet in the list, so this must come after the add.
			ActiveDocument = doc;
			MainForm.GetInstance().TabPanel.Items = documents;
			MainForm.GetInstance().UpdateUI();
		}

		/// <summary>
		/// Documentの内容が変わったときのイベントハンドラ
		/// </summary>
		void doc_DirtyStateChanged( object sender, EventArgs e )
		{
			MainForm.GetInstance().UpdateUI();
		}
		
		/// <summary>
		/// ドキュメントを削除する.
		/// </summary>
		/// <param name="doc">削除するドキュメント.</param>
		public void Remove( DocumentEx doc )
		{
			int idx = documents.IndexOf( doc );
			// If the document is not in the list, IndexOf gives -1 and RemoveAt throws
			// ArgumentOutOfRangeException.
			documents.RemoveAt( idx );
			
			if( activeDocument == doc ) {
				// The next document slides into idx, so removing B from A, B, C makes C active;
				// removing the last one makes the one before it active.
				if( idx < documents.Count ) {
					ActiveDocument = documents[ idx ];
				}
				else if( idx > 0 ) {
					ActiveDocument = documents[ idx - 1 ];
				}
			}
		}
	}
}
