/*
 * Builds a heading tree from the lines after a root line. Each non-blank line becomes a TextTag
 * whose depth is its count of leading tabs, and scanning stops at the first line no deeper than
 * RootTagInfomation.rootDepth. TagSort then gives each tag the nearest earlier shallower tag, or
 * the root, as parent. A tag followed by a deeper one becomes a child node; otherwise its text is
 * appended to its parent's contents.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Sgry.Azuki;

namespace TagMemo {
    /// <summary>
    /// テキストタグを格納しておくクラス
    /// </summary>
    sealed class TextTagSet {
		#region 変数
		//ドキュメント
		DocumentEx text;
		//ルートタグの情報
		RootTagInfomation RootTagInfo;
		//根となるタグ
		TextTag rootTag;
		//テキストに含まれるタグ
		List<TextTag> textTags;
		#endregion

		#region プロパティ

		/// <summary>
		/// ルートタグを取得する
		/// </summary>
		public TextTag RootTag {
			get { return rootTag; }
		}
		/// <summary>
		/// テキストに含まれるタグを取得する
		/// </summary>
		public List<TextTag> TextTags {
			get { return textTags; }
		}
		#endregion

		#region Init

		/// <summary>
		/// TextTagSetクラスのコンストラクタ
		/// </summary>
		/// <param name="rootTagInfo">ルートタグの情報</param>
		public TextTagSet(RootTagInfomation rootTagInfo) {
            rootTag = new TextTag();
			rootTag.tagName = rootTagInfo.rootName;
			textTags = new List<TextTag>();
			RootTagInfo = rootTagInfo;
			text = TextTagManager.customText;
			// Scanning runs from index rootLine - 1 to the last line unless SetTags returns false
			// first.
			for (int i = RootTagInfo.rootLine - 1; i <= text.LineCount - 1; i++) {
				if (!SetTags(text, i)) {
					//タグの設定が終了したとき
					break;
				}
			}
			//スライドを最大にしたとき右に広がることがないように空白を挿入する
			TextTag s = new TextTag("");
			// This depth-1 entry also gives the last real tag a successor, since TagSort compares
			// each tag with the next and never handles the final entry itself.
			s.depth = 1;
			textTags.Add(s);
			TagSort();
		}
		/// <summary>
		/// テキストのタグを設定する
		/// </summary>
		/// <param name="lineText">テキスト内容</param>
		/// <param name="line">行番号</param>
		/// <returns>タグの設定が完了できたか</returns>
		bool SetTags(DocumentEx lineText, int line) {
			//行があるかどうか
			bool lineExist = false;
			//タブの数
			int parentCount = 0;

			char oneChar;

			string lineContent = lineText.GetLineContent(line);
			//タブの数を調べる
			for (int x = 0; x < lineContent.Length; x++) {
				oneChar = lineContent[x];
				// This test runs on each leading tab and on the first other character, so a line
				// counts as blank when it is empty or starts with a space or U+3000; a line of tabs
				// alone is caught below.
				if (System.Text.RegularExpressions.Regex.IsMatch(oneChar.ToString(),"[^ \u3000]")) {
					lineExist = true;
				}
				//文字の数が1以上あるかどうか調べる
				if (oneChar != '\t') {
					break;
				}
				parentCount++;
			}
			//行にタグの文字列がなかったらタグに格納する必要はない
			if (!lineExist || parentCount == lineContent.Length || lineText.GetLineContent(line) == RootTagInfo.rootName) {
				return true;
			}

			//ルートタグが指定している深さを超えたら終了する
			if (parentCount <= RootTagInfomation.rootDepth) {
				return false;
			}

            TextTag textTag = new TextTag(lineText.GetLineContent(line));
			textTag.depth = parentCount;
			textTags.Add(textTag);
			return true;
		}
		/// <summary>
		/// 設定したタグをソートします。
		/// </summary>
		void TagSort() {
			//タグのソート
			for (int i = 0; i < textTags.Count - 1; i++) {
				int j = 1;
				while (true) {
					if (i < j) {
						textTags[i].parentTag = rootTag;
						break;
					}
					// This walks back to the nearest earlier tag with a smaller depth. With depths
					// 1, 2, 2 and then the sentinel 1, tag 0 gets the root as parent and joins its
					// children. Tags 1 and 2 both get tag 0, and since neither has a deeper
					// successor, their text goes into tag 0's contents.
					if (textTags[i].depth > textTags[i - j].depth) {
						textTags[i].parentTag = textTags[i - j];
						break;
					}
					j++;
				}
				if (textTags[i].depth < textTags[i + 1].depth) {
					textTags[i].parentTag.childTag.Add(textTags[i]);
				}
				else {
					textTags[i].parentTag.contents += textTags[i].tagName;
				}
			}
		}
		#endregion
	}
}
