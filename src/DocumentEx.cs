/*
 * Extends the Azuki Document with the file state the editor tracks: path, encoding, BOM flag, last
 * save time, a fallback display name, and the font and drawing options to show it with. The file
 * name taken from FilePath takes priority as the display name, and ToString adds a '*' while the
 * document is dirty. FileIO.LoadFileContentToDocument fills these properties when a file is
 * opened.
 */
using System;
using System.Security.Permissions;
using System.IO;
using System.Text;
using System.Drawing;
using Sgry.Azuki;

namespace TagMemo {
    /// <summary>
    /// AzukiのDocumentを拡張したDocumentクラス
    /// </summary>
	class DocumentEx : Document {
        //ファイルパス
		string _FilePath;
        //ドキュメントのエンコード方式
		System.Text.Encoding _Encoding = System.Text.Encoding.Default;
        //BOM付きでセーブするか
        bool _WithBom;
        //表示名
        string _DisplayName;

		// テキスト描画用情報
		Sgry.Azuki.FontInfo _FontInfo = new FontInfo("Courier New", 9, FontStyle.Regular);
		/// <summary>
		/// These defaults are only stored here and returned by DrawOption; nothing in this class
		/// applies them to a view.
		/// </summary>
		Sgry.Azuki.DrawingOption _DrawingOption = DrawingOption.DrawsFullWidthSpace | DrawingOption.DrawsSpace | DrawingOption.DrawsTab | DrawingOption.DrawsEol | DrawingOption.DrawsEof | DrawingOption.HighlightCurrentLine | DrawingOption.ShowsLineNumber | DrawingOption.ShowsHRuler | DrawingOption.ShowsDirtBar | DrawingOption.HighlightsMatchedBracket;
		//最終更新時間
		DateTime _LastSavedTime;

		#region プロパティ
		/// <summary>
		/// ドキュメントの描画Optionを設定する。
		/// </summary>
		public DrawingOption DrawOption {
			set { _DrawingOption = value; }
			get { return _DrawingOption; }
		}
        /// <summary>
        /// 表示名を取得、または設定する
        /// </summary>
        public string DisplayName {
            get {
                // A document without a path, such as a new one, falls back to the name set through
                // DisplayName; with a path ending in \memo.txt the result is memo.txt.
                if (FilePath != null) {
                    return Path.GetFileName(FilePath);
                }
                return _DisplayName;
            }
            set { _DisplayName = value; }
        }
        /// <summary>
        /// テキストのフォント情報を取得、または設定する
        /// </summary>
        public FontInfo FontInfo {
            get { return _FontInfo; }
            set { _FontInfo = value; }
        }
		/// <summary>
		/// ドキュメントのフラグつきの表示名を取得する
		/// </summary>
		public String DisplayNameWithFlags {
			get {
				if (IsDirty) return DisplayName + '*';
				else return DisplayName;
			}
		}
        /// <summary>
        /// ファイルパスを取得、または設定する
        /// 設定した場合に表示名も合わせる
        /// </summary>
        public string FilePath {
            get { return _FilePath; }
            set {
                // Setting a path overwrites any name given through DisplayName, so both getters
                // agree on the file name.
                _DisplayName = Path.GetFileName(value);
                _FilePath = value;
            }
        }
        /// <summary>
        /// エンコードを取得、または設定する。
        /// </summary>
        public new System.Text.Encoding Encoding {
            // The new modifier hides the base Document.Encoding, so code holding this object as a
            // Document reads the base property, not this one.
            get { return _Encoding; }
            set { _Encoding = value; }
        }

        /// <summary>
        /// BOM付きかどうか
        /// </summary>
        public bool WithBom {
            get { return _WithBom; }
            set { _WithBom = value; }
        }

        /// <summary>
        /// 最終更新時間を取得/設定する
        /// </summary>
        public DateTime LastSavedTime {
            get { return _LastSavedTime; }
            set { _LastSavedTime = value; }
        }
        #endregion

        #region Init & Term

        /// <summary>
        /// DocumentExクラスのデフォルトのコンストラクタ
        /// </summary>
        public DocumentEx() {
        }

        #endregion

        public override string ToString() {
            return this.DisplayNameWithFlags;
        }
    }
}
