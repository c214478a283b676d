/*
 * Reads and writes whole text files as Shift_JIS, turning any exception into an empty string or
 * false rather than throwing; writing first creates a missing parent folder.
 */
namespace TagMemo
{
    using System.IO;
    using System.Text;

    class TextDataManeger
    {
        /// <summary>
        /// テキストファイルのファイル読み込み
        /// </summary>
        /// <param name="TextPath">ファイルパス</param>
        /// <returns>Text内容 エラーの場合空を返す</returns>
        public static string TextReader(string TextPath)
        {

            try
            {
                // Decodes with the same Shift_JIS encoding TextWriter uses, so saved text reads
                // back unchanged.
                using (var TextRead = new System.IO.StreamReader(TextPath, Encoding.GetEncoding("Shift_Jis")))
                {
                    return TextRead.ReadToEnd();
                }
            }
            catch
            {
                // Any failure yields "", so callers cannot tell an error from an empty file.
                return ("");
            }

        }

        /// <summary>
        /// テキストファイルのファイル保存
        /// </summary>
        /// <param name="TextPath">ファイルパス</param>
        /// <param name="MainText">Text内容</param>
        /// <returns>出力正常ならtrue</returns>
        public static bool TextWriter(string TextPath, string MainText)
        {


            try
            {
                string FolderPath = Path.GetDirectoryName(TextPath);
                // GetDirectoryName gives "" for a bare name such as "memo.txt", which means the
                // current directory, so nothing is created.
                if (FolderPath != "" && !Directory.Exists(FolderPath))
                {
                    Directory.CreateDirectory(FolderPath);
                }
                // Passing false overwrites an existing file instead of appending.
                using (var TextWrite = new System.IO.StreamWriter(TextPath, false, Encoding.GetEncoding("shift_jis")))
                {
                    TextWrite.Write(MainText);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
