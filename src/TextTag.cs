/*
 * Holds one node of the heading tree: a line's text, its tab depth, text appended from leaf
 * children, and links to its parent and children, which TextTagSet fills in.
 */
using System.Collections.Generic;
using Sgry.Azuki;

namespace TagMemo {
	/// <summary>
	/// テキストのタグを格納するクラス
	/// </summary>
	sealed class TextTag {
		#region 変数

		//タグ名
		public string tagName;
		//タグの深さ
		public int depth;

		//タグ内容
		public string contents;
		//親タグ
		public TextTag parentTag;
		//子タグ
		public List<TextTag> childTag;
		#endregion

		#region Init & Term

		/// <summary>
		/// TextTagクラスのデフォルトのコンストラクタ
		/// </summary>
		public TextTag() {
            depth = 0;
            // childTag starts empty rather than null, so TagSort can Add to any tag's list
            // directly.
            childTag = new List<TextTag>();
		}
        /// <summary>
        /// TextTagクラスのコンストラクタ
        /// </summary>
        /// <param name="name">タグの名前</param>
		public TextTag(string name) : this() {
			tagName = name;
		}
        #endregion


	}
}
