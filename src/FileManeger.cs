/*
 * Static helpers for a WinForms memo app: dialogs that pick text or XML files to open or save, a
 * folder, a new tag or a font, plus a file lister, file-name checks, unique-name generation and
 * font/string conversion. Every path dialog returns the chosen path, or an empty string when the
 * user cancels, so callers must test for "" rather than null. The three font methods share one
 * FontConverter. On failure, the two that build fonts fall back to a fixed font, and the one that
 * builds strings returns "".
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace TagMemo
{
    class FileManeger
    {
        /// <summary>
        /// Created once for the class and shared by changeFont, fonttoString and strengtoFont.
        /// </summary>
        static FontConverter fc = new FontConverter();
        public static string OpenTextDlg()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "テキストを開く";
                dialog.Filter = "TXTファイル(*.txt)|*.txt";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                // An empty string is the cancel signal for all the file and folder dialogs in this
                // class.
                return "";
            }

        }
        public static string OpenXMLDlg()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "XMLを開く";
                dialog.Filter = "XMLファイル(*.xml)|*.xml";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return "";
            }

        }
        public static string SaveTextDlg()
        {
            // Passing "" opens the dialog with no suggested file name.
            return SaveTextDlg("");
        }
        public static string SaveTextDlg(string path)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // A non-empty path pre-fills the dialog's file name box.
                dialog.FileName = path;
                dialog.Title = "テキストを保存";
                dialog.Filter = "TXTファイル(*.txt)|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return "";
            }
        }
        public static string saveXMLDlg()
        {
            return saveXMLDlg("");
        }
        public static string saveXMLDlg(string path)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = path;
                dialog.Title = "XMLを保存";
                dialog.Filter = "XMLファイル(*.xml)|*.xml";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
                return "";
            }
        }
        /// <summary>
        /// フォルダ内のファイルパスを取得
        /// </summary>
        /// <param name="FolderPath">探索されるフォルダのパス</param>
        /// <param name="option">フォルダ内のみ = true , フォルダ内とフォルダ分け = false</param>
        public static string[] returnFiles(string FolderPath, bool option)
        {
            string[] fileList;
            // true lists only files directly in the folder; false also recurses into every
            // subfolder.
            if (option)
            {
                fileList = Directory.GetFiles(FolderPath, "*.*", System.IO.SearchOption.TopDirectoryOnly);
            }
            else
            {
                fileList = Directory.GetFiles(FolderPath, "*.*", System.IO.SearchOption.AllDirectories);
            }
            return fileList;
        }
        public static string openFolderDlg()
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    return fbd.SelectedPath;
                }
            }
            // Reached on cancel, after the dialog is disposed.
            return "";
        }
        /// <summary>
        /// タグの追加を行うフォームを開く
        /// </summary>
        /// <returns>新タグ名</returns>
        public static string openInputForm()
        {
            using (InputForm ipf = new InputForm())
            {
                // The dialog result is not checked, so the return value is whatever inputtag holds
                // once the form closes.
                ipf.ShowDialog();
                return ipf.inputtag;
            }
        }
        /// <summary>
        /// ファイルに使用出来ない記号が入っていないか、空文字でないかを確認。
        /// </summary>
        /// <param name="fileName">ファイル名（パスでも可）</param>
        /// <returns>使用できる場合はTrue.空文字はFalse</returns>
        public static bool fileNameCheck(string fileName)
        {
            // Only leading whitespace is trimmed, so "   " becomes "" and is rejected. A null
            // argument throws here before any check runs.
            string tmp = fileName.TrimStart();
            // パスに、またはファイル名の部分に不正な文字が含まれている場合は false を返す
            char[] uselessString = Path.GetInvalidFileNameChars();
            // The whole string is checked for invalid path characters, but the file-name
            // characters only in the last segment, so separators in the directory part pass.
            if (fileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.GetFileName(fileName).IndexOfAny((uselessString)) >= 0)
            {
                return false;
            }
            if (tmp == "")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// ファイルが重複して保存できないので，新規なら末尾に数字（例 : hoge(2)）をつける
        /// </summary>
        /// <param name="filePath">ファイルのフルパス</param>
        /// <returns>返還された新フルパス</returns>
        public static string overlapFileNameChange(string filePath)
        {
            // base_fn is the candidate that the loop rewrites, and fileFn keeps the original stem,
            // so suffixes replace each other instead of piling up.
            string base_fn = Path.GetFileNameWithoutExtension(filePath);
            string fileFn = Path.GetFileNameWithoutExtension(filePath);
            // The backslash joins the directory to the candidate name when building each path.
            string filePn = Path.GetDirectoryName(filePath) + @"\";
            string fileEx = Path.GetExtension(filePath);

            // Numbering starts at 2 because the unchanged name counts as the first copy. For
            // example, if C:\memo\a.txt and a(2).txt exist, the loop returns C:\memo\a(3).txt. A
            // path that does not exist yet is returned unchanged.
            int i = 2;
            while (System.IO.File.Exists(filePn + base_fn + fileEx))
            {
                base_fn = fileFn + "(" + i + ")";
                i++;
            }
            return filePn + base_fn + fileEx;
        }

        public static Font changeFont(Font oldFont)
        {
            try
            {
                using (FontDialog fd = new FontDialog())
                {
                    fd.Font = oldFont;
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        return fd.Font;
                    }
                    return oldFont;
                }
            }
            catch
            {
                // Any exception while showing the dialog yields the fixed fallback font, not
                // oldFont.
                return (Font)fc.ConvertFromString("MS UI Gothic, 9pt");
            }
        }

        public static string fonttoString(Font font)
        {
            try
            {
                return fc.ConvertToString(font);
            }
            catch
            {
                // On failure the result is "", which strengtoFont later turns back into the
                // fallback font.
                return "";
            }

        }

        public static Font strengtoFont(string fontString)
        {
            try
            {
                // Expects text in FontConverter's format, such as strings produced by
                // fonttoString. Anything unparsable falls through to the fallback.
                return (Font)fc.ConvertFromString(fontString);
            }
            catch
            {
                return (Font)fc.ConvertFromString("MS UI Gothic, 9pt");
            }


        }
    }
}
