// Azuki エディタコンポーネントの代替 (stand-in): 描画オプション (この代替は保持するだけで描画しない)
using System;

namespace Sgry.Azuki {
	[Flags]
	public enum DrawingOption {
		DrawsSpace = 1,
		DrawsFullWidthSpace = 2,
		DrawsTab = 4,
		DrawsEol = 8,
		DrawsEof = 16,
		HighlightCurrentLine = 32,
		ShowsLineNumber = 64,
		ShowsHRuler = 128,
		ShowsDirtBar = 256,
		HighlightsMatchedBracket = 512
	}
}
