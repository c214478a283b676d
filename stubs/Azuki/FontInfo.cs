// Azuki エディタコンポーネントの代替 (stand-in): テキスト描画用のフォント情報
using System.Drawing;

namespace Sgry.Azuki {
	public class FontInfo {
		public FontInfo(string name, int size, FontStyle style) {
			Name = name;
			Size = size;
			Style = style;
		}

		public string Name { get; set; }
		public int Size { get; set; }
		public FontStyle Style { get; set; }
	}
}
