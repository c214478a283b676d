/*
 * Loads a text file into a DocumentEx. When no encoding is given, it detects one from at most the
 * first 51200 bytes, then reads the text into the document in chunks. Afterwards it records the
 * path, line-ending style, last write time and read-only attribute on the document.
 * AnalyzeEncoding and AnalyzeEolCode serve LoadFileContentToDocument but can be called alone. The
 * filter constants are file-dialog strings of description|pattern pairs.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Text;
using Sgry.Azuki;
using System.ComponentModel;

namespace TagMemo {
    /// <summary>
    /// ファイル読み込み/保存用クラス
    /// </summary>
    static class FileIO {
        public const string OpenFileFilter = "All files(*.*)|*.*|Supported files|*.txt;*.log;*.ini;*.inf;*.tex|Text file(*.txt, *.log, *.tex, ...)|*.txt;*.log;*.ini;*.inf;*.tex";
        public const string SaveFileFilter = "All files(*.*)|*.*|Text file(*.txt, *.log, *.tex, ...)|*.txt;*.log;*.ini;*.inf;*.tex";
        public const string CommonFileFilter = "Text file(*.txt, *.log, *.tex, ...)|*.txt;*.log;*.ini;*.inf;*.tex";

        #region EolCode Analyzer

        /// <summary>
        /// 指定されたドキュメントの改行コードを解析し改行コード文字列を返す。
        /// 改行コードが不定な場合は CR+LF を返す。
        /// </summary>
        public static string AnalyzeEolCode(DocumentEx doc) {
            // The loop stops one before the end, so doc[i + 1] stays in range, and the first CR or
            // LF decides. For "ab\r\ncd", i = 2 gives "\r\n". A terminator that is only the final
            // character is never examined, so the result is then CR+LF.
            for (int i = 0; i < doc.Length - 1; i++) {
                if (doc[i] == '\r') {
                    if (doc[i + 1] == '\n') {
                        return "\r\n";
                    } else {
                        return "\r";
                    }
                } else if (doc[i] == '\n') {
                    return "\n";
                }
            }
            return "\r\n";
        }
        #endregion

        #region File Encoding Analyzer

        /// <summary>
        /// 指定されたファイルの文字コードを解析し文字コードを返す。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public static void AnalyzeEncoding(string filePath, out System.Text.Encoding encoding, out bool withBom) {
            try {
                // FileShare.ReadWrite lets the file open even while another process holds it open
                // for writing.
                using (System.IO.Stream s = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                    int length;
                    byte[] buffer;
                    // The sample is capped at 51200 bytes: a 200000-byte file gives a 51200-byte
                    // buffer, and a 300-byte file a 300-byte one.
                    if (51200L < s.Length) {
                        length = 51200;
                    }
                    else {
                        length = (int)s.Length;
                    }
                    buffer = new byte[length];
                    s.Read(buffer, 0, length);

                    encoding = Sgry.EncodingAnalyzer.Analyze(buffer, out withBom);
                    if (encoding == null) {
                        encoding = System.Text.Encoding.Default;
                        withBom = false;
                    }
                }
            } catch (IOException) {
                encoding = System.Text.Encoding.Default;
                withBom = false;
            }
        }

        #endregion

        #region File Open

        /// <summary>
        /// 指定されたファイルを指定されたエンコードにより読み出し
        /// その内容を指定された Azuki.Document にロードする。
        /// </summary>
        public static void LoadFileContentToDocument(DocumentEx doc, string filePath, Encoding encoding, bool withBom) {
            // 文字コードの指定がない場合は自動判別
            if (encoding == null) {
                // Detection also overwrites withBom, so a caller's BOM flag counts only when it
                // also passes an encoding.
                AnalyzeEncoding(filePath, out encoding, out withBom);
            }
            doc.Encoding = encoding;

            doc.WithBom = withBom;

            using (System.IO.FileStream fs = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, encoding)) {
                    char[] buffer = null;
                    int readLen = 0;

                    // Open じゃなく Replace で置き換えるようにすると
                    // Document インスタンスはそのままでよくなる代わりに
                    // ドキュメントの内容が空である場合に正しく
                    // Edited 状態にならないといった問題が発生する
                    doc.Replace("", 0, doc.Length);

                    // 読み込んだファイル内容を直接 Document に読ませるとファイルが大きい場合に時間がかかって困るので
                    // いったん StreamReader でメモリ上に読んでる
                    doc.Capacity = (int)(sr.BaseStream.Length / 2);
                    // Files under 1 MiB are read in one call, with a char buffer as long as the
                    // byte count. Larger files take about ten reads: 5242880 bytes gives (5242880
                    // + 10) / 10 = 524289 chars per read, each appended at the document end.
                    if (sr.BaseStream.Length < (1024 * 1024)) {
                        buffer = new char[sr.BaseStream.Length];
                    } else {
                        buffer = new char[(sr.BaseStream.Length + 10) / 10];
                    }
                    while (!sr.EndOfStream) {
                        readLen = sr.Read(buffer, 0, buffer.Length);
                        doc.Replace(new string(buffer, 0, readLen), doc.Length, doc.Length);
                    }
                }
            }

            doc.MarksUri = true;
            doc.ClearHistory();    // Open/New したばかりの状態では Undo できてはならない！

            // 開いたファイルの情報を記録しておく
            doc.FilePath = filePath;
            // This runs after loading because AnalyzeEolCode scans the document's text, not the
            // file.
            doc.EolCode = AnalyzeEolCode(doc);

            // ファイルの最終更新日時を取得する
            doc.LastSavedTime = System.IO.File.GetLastWriteTime(filePath);

            // This only ever sets IsReadOnly to true; a writable file leaves whatever value the
            // document already had.
            if ((new System.IO.FileInfo(filePath).Attributes & System.IO.FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                doc.IsReadOnly = true;
            }
        }
        #endregion
    }
}
