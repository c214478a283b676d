// Azuki エディタコンポーネントの代替 (stand-in): AzukiControl の表示位置の計算
using System;
using System.Drawing;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;

namespace Sgry.Azuki {
	public sealed class View {
		readonly AzukiControl _Owner;

		internal View(AzukiControl owner) {
			_Owner = owner;
		}

		// ルーラー1目盛り (半角1文字) の幅
		public int HRulerUnitWidth {
			get { return Math.Max(1, TextRenderer.MeasureText("0", _Owner.Font, Size.Empty, TextFormatFlags.NoPadding).Width); }
		}

		// 文字位置の表示上の座標。タブは次の8の倍数の桁まで進む
		public Point GetVirPosFromIndex(int index) {
			int line, column, x = 0;
			_Owner.GetLineColumnIndexFromCharIndex(index, out line, out column);
			string content = _Owner.Document.GetLineContent(line);
			foreach (char c in content.Substring(0, Math.Min(column, content.Length))) {
				// Tab stops are fixed at 8 columns in this stub, while Azuki takes the tab width
				// from its configurable TabWidth setting.
				x = (c == '\t') ? (x / 8 + 1) * 8 : x + 1;
			}
			return new Point(x * HRulerUnitWidth, line * _Owner.Font.Height);
		}
	}
}
