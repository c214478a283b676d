namespace TagMemo {
	/// <summary>
	/// ルートタグの情報を格納するクラス
	/// </summary>
	sealed class RootTagInfomation {
		#region 変数

		//ルートタグの深さ (タブなし)
		public static int rootDepth = 0;

		//ルートタグの行の内容
		public string rootName;
		//ルートタグの行番号 (1から数える)
		public int rootLine;
		#endregion
	}
}
