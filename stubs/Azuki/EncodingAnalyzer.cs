// Azuki エディタコンポーネントの代替 (stand-in): バイト列から文字コードを推定する
using System;
using System.Text;

namespace Sgry {
	public static class EncodingAnalyzer {
		/// <summary>
		/// BOM、UTF-8、Shift_JIS の順に調べ、決められなければ null を返す。
		/// </summary>
		public static Encoding Analyze(byte[] data, out bool withBom) {
			withBom = true;
			if (StartsWith(data, 0xEF, 0xBB, 0xBF)) return Encoding.UTF8;
			if (StartsWith(data, 0xFF, 0xFE)) return Encoding.Unicode;
			if (StartsWith(data, 0xFE, 0xFF)) return Encoding.BigEndianUnicode;
			withBom = false;
			try {
				// 末尾で切れた文字は不正としない (flush = false)
				new UTF8Encoding(false, true).GetDecoder().GetCharCount(data, 0, data.Length, false);
				return Encoding.UTF8;
			} catch (DecoderFallbackException) {
			}
			return IsShiftJis(data) ? Encoding.GetEncoding("Shift_JIS") : null;
		}

		static bool StartsWith(byte[] data, params byte[] bom) {
			if (data.Length < bom.Length) return false;
			for (int i = 0; i < bom.Length; i++) {
				if (data[i] != bom[i]) return false;
			}
			return true;
		}

		// 1バイト文字 (ASCII, 半角カナ) と、先頭バイトに続く2バイト目の並びだけでできているか
		static bool IsShiftJis(byte[] data) {
			for (int i = 0; i < data.Length; i++) {
				byte b = data[i];
				if (b < 0x80 || (0xA1 <= b && b <= 0xDF)) continue;
				if (!((0x81 <= b && b <= 0x9F) || (0xE0 <= b && b <= 0xFC))) return false;
				if (++i == data.Length) return true;
				byte trail = data[i];
				if (trail < 0x40 || trail == 0x7F || trail > 0xFC) return false;
			}
			return true;
		}
	}
}
