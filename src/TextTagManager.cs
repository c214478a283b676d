/*
 * Scans a document and collects its root tags. A root tag is a line that is not empty and does not
 * start with a tab, space or ideographic space; when several lines have the same text, only the
 * first is kept. Setup clears earlier results and stores the document in the static customText,
 * which all instances share. rootText keeps the names in document order, while TextTagSets maps
 * each name to a TextTagSet built from a RootTagInfomation.
 */
using System.Collections.Generic;

namespace TagMemo {
	/// <summary>
	/// ドキュメントのテキストタグを管理するクラス
	/// </summary>
	sealed class TextTagManager {
		#region 変数
		//タグを読み取るドキュメント
		public static DocumentEx customText;

		//ルートタグの名前とそのタグ
		Dictionary<string, TextTagSet> textTagSets = new Dictionary<string, TextTagSet>();
		//ルートタグの名前 (ドキュメントの順)
		List<string> rootText = new List<string>();
		#endregion

		#region プロパティ
		/// <summary>
		/// ルートタグの名前ごとのタグを取得する
		/// </summary>
		public Dictionary<string, TextTagSet> TextTagSets {
			get { return textTagSets; }
		}
		#endregion

		/// <summary>
		/// ドキュメントからタグを作る
		/// </summary>
		/// <param name="doc">ドキュメント</param>
		public void Setup(DocumentEx doc) {
			customText = doc;
			textTagSets.Clear();
			rootText.Clear();
			for (int i = 0; i < doc.LineCount; i++) {
				string line = doc.GetLineContent(i);
				//タブで始まる行 (深さがrootDepthでない行)、空行、空白で始まる行はルートではない
				if (line.Length == 0 || line[0] == '\t' || line[0] == ' ' || line[0] == '\u3000') {
					continue;
				}
				//同じ名前のルートは最初の行だけ
				if (textTagSets.ContainsKey(line)) {
					continue;
				}
				rootText.Add(line);
				RootTagInfomation info = new RootTagInfomation();
				info.rootName = line;
				// The line number is stored one-based: line index 0 gives rootLine 1.
				info.rootLine = i + 1;
				textTagSets.Add(line, new TextTagSet(info));
			}
		}

		/// <summary>
		/// ルートタグの名前を取得する
		/// </summary>
		public List<string> GetRootText() {
			// This returns the live list, which the next Setup clears and refills.
			return rootText;
		}
	}
}
