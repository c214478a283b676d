/*
 * Four classes give typed, static views over one settings DataRow each: main-form geometry,
 * sub-form geometry, fonts, and printer options. Constructing an instance stores its row in a
 * static field, so the row from the latest constructor call backs every static property of that
 * class. Reading a property before any construction dereferences a null row. Getters cast the raw
 * cell values to their types. Fonts pass through FileManeger string conversions, and paper size
 * and source are stored by name and matched against the default printer on each read. Setters
 * write straight into the row, and OK hands the current row to Setting.DataRowOk so callers can
 * test it before reading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace TagMemo
{
    #region MainFormSetting (FormCombo Width Height SplitDistace LocationTop LocationLeft)

    
    /// <summary>
    /// MainForm 設定を担うクラス
    /// </summary>
    class MainSetting
    {
        //追加時にはフィールド名を定義して各プロパティ作ってください。
        #region メンバ定義
        static private DataRow MainSettingRow;

        //プロパティ名定義
        static private string _FormCombo = "FormCombo";
        /// <summary>
        /// Each constant is a column name in the settings row. Indexing a DataRow by a name its
        /// table lacks throws ArgumentException, so these strings must match the table's columns
        /// exactly, including spellings such as FormSplitDistace.
        /// </summary>
        static private string _FormWidth = "FormWidth";
        static private string _FormHeight = "FormHeight";
        static private string _FormSplitDistace = "FormSplitDistace";
        static private string _FormLocationTop = "FormLocationTop";
        static private string _FormLocationLeft = "FormLocationLeft";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// This overwrites the static row that every MainSetting property reads, so constructing a
        /// second instance with another row redirects all existing readers too. Passing null makes
        /// later property access throw NullReferenceException.
        /// </summary>
        public MainSetting(DataRow DR)
        {
            MainSettingRow =DR;
        }
        #endregion

        //////////////////////////////////////////////
        //MainSetting クラスのエラー検査用プロパティ
        //
        public static Boolean OK
        {
            // The result comes only from Setting.DataRowOk applied to the current row. Readers
            // such as SubForm.LoadSetting test it before touching the typed properties.
            get { return Setting.DataRowOk(MainSettingRow); }
        }


        #region プロパティ

        //////////////////////////////////////////////
        //FormCombo プロパティ
        //
        public static string FormCombo
        {
            get
            {
                // The string cast throws InvalidCastException when the cell holds DBNull, so a
                // newly added row needs a value here before it is read.
                return (string)MainSettingRow[_FormCombo];
            }
            set
            {
                MainSettingRow[_FormCombo] = value;
            }
        }

        //////////////////////////////////////////////
        //FormWidth プロパティ
        //
        public static int FormWidth
        {
            get
            {   
                // The int cast unboxes, so the cell must hold a boxed Int32. DBNull, or a value
                // such as 800 stored as a long or a string, throws InvalidCastException instead of
                // being converted.
                return (int)MainSettingRow[_FormWidth];
            }
            set
            {
                // This writes into the shared row itself, so the new value is seen at once by
                // anyone else holding the same row or its DataTable.
                MainSettingRow[_FormWidth] = value;
            }
        }

        //////////////////////////////////////////////
        //FormHeight プロパティ
        //
        public static Int32 FormHeight
        {
            get 
            { 
                return (int)MainSettingRow[_FormHeight]; 
            }
            set 
            {
                MainSettingRow[_FormHeight] = value; 
            }
        }

        //////////////////////////////////////////////
        //FormSplitDistace プロパティ
        //
        public static Int32 FormSplitDistace
        {
            // Like the other geometry values, this is read as a raw int with no range check. A
            // negative or oversized distance is passed on exactly as stored.
            get { return (int)MainSettingRow[_FormSplitDistace]; }

            set { MainSettingRow[_FormSplitDistace] = value; }
        }

        //////////////////////////////////////////////
        //FormLocationTop プロパティ
        //
        public static Int32 FormLocationTop
        {
            get { return (int)MainSettingRow[_FormLocationTop]; }

            set { MainSettingRow[_FormLocationTop] = value; }
        }

        //////////////////////////////////////////////
        //FormLocationLeft プロパティ
        //
        public static Int32 FormLocationLeft
        {
            get { return (int)MainSettingRow[_FormLocationLeft]; }

            set { MainSettingRow[_FormLocationLeft] = value; }
        }
        #endregion

    }

    #endregion

    #region SubFormSetting  (SubFormWidth SubFormHeight SubFormLocationTop SubFormLocationLeft)

    /// <summary>
    /// SubForm 設定を担うクラス
    /// </summary>
    class SubSetting
    {
        //追加時にはフィールド名を定義して各プロパティ作ってください。
        #region メンバ定義
        static private DataRow SubSettingRow;

        //プロパティ名定義
        static private string _SubFormWidth = "SubFormWidth";
        /// <summary>
        /// These column names follow the same rule as MainSetting's: they must exist in whatever
        /// row is handed to the constructor.
        /// </summary>
        static private string _SubFormHeight = "SubFormHeight";
        static private string _SubFormLocationTop = "SubFormLocationTop";
        static private string _SubFormLocationLeft = "SubFormLocationLeft";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// This replaces the static row for all SubSetting readers. SubForm reads and writes these
        /// properties, so the row must be in place before a SubForm loads or closes.
        /// </summary>
        public SubSetting(DataRow DR)
        {
            SubSettingRow = DR;
        }
        #endregion

        //////////////////////////////////////////////
        //SubSetting クラスのエラー検査用プロパティ
        //
        public static Boolean OK
        {
            // SubForm.LoadSetting checks this before applying any sub-form geometry, so a failing
            // row leaves the designer defaults in place.
            get { return Setting.DataRowOk(SubSettingRow); }
        }


        #region プロパティ

        //////////////////////////////////////////////
        //SubFormWidth プロパティ
        //
        public static int SubFormWidth
        {
            get
            {
                // The value is unboxed to int like the MainSetting geometry values, so DBNull in
                // the cell throws rather than yielding 0.
                return (int)SubSettingRow[_SubFormWidth];
            }
            set
            {
                SubSettingRow[_SubFormWidth] = value;
            }
        }

        //////////////////////////////////////////////
        //SubFormHeight プロパティ
        //
        public static Int32 SubFormHeight
        {
            get
            {
                return (int)SubSettingRow[_SubFormHeight];
            }
            set
            {
                // SubForm.SaveSetting calls this and the other three setters on closing, so all
                // four cells are overwritten together each time the form closes.
                SubSettingRow[_SubFormHeight] = value;
            }
        }


        //////////////////////////////////////////////
        //SubFormLocationTop プロパティ
        //
        public static Int32 SubFormLocationTop
        {
            get { return (int)SubSettingRow[_SubFormLocationTop]; }

            set { SubSettingRow[_SubFormLocationTop] = value; }
        }

        //////////////////////////////////////////////
        //SubFormLocationLeft プロパティ
        //
        public static Int32 SubFormLocationLeft
        {
            get { return (int)SubSettingRow[_SubFormLocationLeft]; }

            set { SubSettingRow[_SubFormLocationLeft] = value; }
        }
        #endregion

    }

    #endregion

    #region FontSetting  (DataGridFont MainTextFont FormEtcFont)

    /// <summary>
    /// Fonts are kept in the row as strings. Every get hands the stored string to
    /// FileManeger.strengtoFont, and every set stores only the string that FileManeger.fonttoString
    /// returns for the given Font.
    /// </summary>
    class FontSetting
    {
        //追加時にはフィールド名を定義して各プロパティ作ってください。
        #region メンバ定義
        static private DataRow FontSettingRow;

        //プロパティ名定義
        static private string _DataGridFont = "DataGridFont";
        static private string _MainTextFont = "MainTextFont";
        static private string _FormEtcFont = "FormEtcFont";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// This overwrites the static row shared by all FontSetting readers, exactly as the other
        /// settings constructors do.
        /// </summary>
        public FontSetting(DataRow DR)
        {
            FontSettingRow = DR;
        }
        #endregion

        //////////////////////////////////////////////
        //FontSetting クラスのエラー検査用プロパティ
        //
        public static Boolean OK
        {
            get { return Setting.DataRowOk(FontSettingRow); }
        }


        #region プロパティ

        //////////////////////////////////////////////
        //DataGridFont プロパティ
        //
        public static Font DataGridFont
        {
            // A font comes back only as whatever strengtoFont rebuilds from the stored text. A
            // DBNull cell fails at the string cast before conversion starts.
            get { return FileManeger.strengtoFont((string)FontSettingRow[_DataGridFont]); }
            // Only the converted string is kept, so a Font assigned here is not stored as an
            // object.
            set { FontSettingRow[_DataGridFont] = FileManeger.fonttoString(value); }
        }

        //////////////////////////////////////////////
        //MainTextFont プロパティ
        //
        public static Font MainTextFont
        {
            get { return FileManeger.strengtoFont((string)FontSettingRow[_MainTextFont]); }
            set { FontSettingRow[_MainTextFont] = FileManeger.fonttoString(value); }
        }

        //////////////////////////////////////////////
        //FormEtcFont プロパティ
        //
        public static Font FormEtcFont
        {
            get { return FileManeger.strengtoFont((string)FontSettingRow[_FormEtcFont]); }
            set { FontSettingRow[_FormEtcFont] = FileManeger.fonttoString(value); }
        }
        #endregion

    }
    #endregion
    #region PrinterSetting (MarginsTop ～  / PapersSize  /  PapersSource   /  Landscape)

    /// <summary>
    /// Printer設定を担うクラス
    /// </summary>
    class PrinterSetting
    {
        //追加時にはフィールド名を定義して各プロパティ作ってください。
        #region メンバ定義
        static private DataRow PrinterSettingRow;

        //プロパティ名定義
        static private string _MarginsTop = "MarginsTop";
        static private string _MarginsBottom = "MarginsBottom";
        static private string _MarginsLeft = "MarginsLeft";
        static private string _MarginsRight = "MarginsRight";
        static private string _PapersSize = "PapersSize";
        static private string _PapersSource = "PapersSource";
        static private string _Landscape = "Landscape";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// This replaces the static row behind every PrinterSetting property, including the header
        /// and footer properties further down.
        /// </summary>
        public PrinterSetting(DataRow DR)
        {
            PrinterSettingRow = DR;
        }
        #endregion

        //////////////////////////////////////////////
        //PrinterSetting クラスのエラー検査用プロパティ
        //
        public static Boolean OK
        {
            get { return Setting.DataRowOk(PrinterSettingRow); }
        }


        #region プロパティ

        //////////////////////////////////////////////
        //MarginsTop プロパティ
        //
        public static int MarginsTop
        {
            get
            {
                // The four margin values are plain ints read from the row with no unit conversion
                // or bounds check.
                return (int)PrinterSettingRow[_MarginsTop];
            }
            set
            {
                PrinterSettingRow[_MarginsTop] = value;
            }
        }

        //////////////////////////////////////////////
        //MarginsBottom プロパティ
        //
        public static Int32 MarginsBottom
        {
            get 
            {
                return (int)PrinterSettingRow[_MarginsBottom]; 
            }
            set 
            {
                PrinterSettingRow[_MarginsBottom] = value;
            }
        }

        //////////////////////////////////////////////
        //MarginsLeft プロパティ
        //
        public static Int32 MarginsLeft
        {
            get 
            { 
                return (int)PrinterSettingRow[_MarginsLeft]; 
            }
            set 
            {
                PrinterSettingRow[_MarginsLeft] = value;
            }
        }

        //////////////////////////////////////////////
        //MarginsRight プロパティ
        //
        public static Int32 MarginsRight
        {
            get 
            { 
                return (int)PrinterSettingRow[_MarginsRight]; 
            }
            set 
            {
                PrinterSettingRow[_MarginsRight] = value ;
            }
        }

        //////////////////////////////////////////////
        //PapersSize プロパティ
        //
        public static PaperSize PapersSize
        {
            get
            {
                // Each get opens a new PrintDocument for the default printer and disposes it on
                // leaving the using block. For example, if the row holds "A4" and the printer
                // lists a size named "A4", that PaperSize is returned. The stored cell is re-read
                // and compared by exact, case-sensitive string equality on every iteration.
                using (PrintDocument pr = new PrintDocument())
                {

                    foreach (PaperSize p in pr.PrinterSettings.PaperSizes)
                    {
                        if (p.PaperName == (string)PrinterSettingRow[_PapersSize])
                        {
                            return (p);
                        }
                    }
                    // If no listed size matches the stored name, the default page settings' paper
                    // size is returned. A name saved for one printer can therefore read back as
                    // another printer's default.
                    return (pr.DefaultPageSettings.PaperSize);
                }
            }
            set 
            {
                // Only PaperName is kept. Width, height and kind are not stored, so a later read
                // depends entirely on the current printer listing that name.
                PrinterSettingRow[_PapersSize] = value.PaperName;
            }
        }

        //////////////////////////////////////////////
        //PapersSource プロパティ
        //
        public static PaperSource PapersSource
        {
            get
            {
                using (PrintDocument pr = new PrintDocument())
                {


                    // Paper sources are matched the same way as sizes: the first source whose
                    // SourceName equals the stored text exactly is returned.
                    foreach (PaperSource p in pr.PrinterSettings.PaperSources)
                    {
                        if (p.SourceName == (string)PrinterSettingRow[_PapersSource])
                        {
                            return (p);
                        }
                    }
                    // When no source matches, the default page settings' paper source is returned.
                    return (pr.DefaultPageSettings.PaperSource);
                }
            }
            set 
            {
                // Only SourceName goes into the row, so the value read back depends on the printer
                // present at that time.
                PrinterSettingRow[_PapersSource] = value.SourceName ;
            }
        }
        //////////////////////////////////////////////
        //Landscape プロパティ
        //
        public static Boolean Landscape
        {
            get 
            {
                // The bool cast requires a boxed Boolean in the cell; DBNull throws
                // InvalidCastException.
                return (bool)PrinterSettingRow[_Landscape]; 
            }
            set 
            {
                PrinterSettingRow[_Landscape] = value; 
            }
        }



        /// <summary>
        /// These six labels are public, mutable statics. Contens reads them at call time, so
        /// reassigning one changes the arrays it returns from then on.
        /// </summary>
        public static string Contents_Nosing = "なし";
        public static string Contents_FileName = "ファイル名";
        public static string Contents_Tag = "タグ";
        public static string Contents_CreateDay = "作成日";
        public static string Contents_TimeData = "日付";
        public static string Contents_PageNomber = "ページ番号";

        
        public static string[] Contens
        {
            get 
            {
                // A fresh array is built on each call, so callers may change it freely. The order
                // is fixed: index 0 is Contents_Nosing and index 5 is Contents_PageNomber.
                string[] s =
                {
                    Contents_Nosing ,
                    Contents_FileName ,
                    Contents_Tag ,
                    Contents_CreateDay ,
                    Contents_TimeData ,
                    Contents_PageNomber ,
                };
                return s;
            } 
        }


        //プロパティ名定義
        static private string _h_Contents = "h_Contents";
        /// <summary>
        /// The header and footer columns live in the same PrinterSettingRow as the margins, so they
        /// also depend on that row being set by the constructor.
        /// </summary>
        static private string _f_Contents = "f_Contents";
        static private string _h_Location = "h_Location";
        static private string _f_Location = "f_Location";
        static private string _h_Font = "h_Font";
        static private string _m_Font = "m_Font";
        static private string _f_Font = "f_Font";
        #region プロパティ

        //////////////////////////////////////////////
        //h_Contents プロパティ
        //
        public static string h_Contents
        {
            get
            {
                // The header contents are kept as free text. Nothing here checks that the value is
                // one of the Contens labels.
                return (string)PrinterSettingRow[_h_Contents];
            }
            set
            {
                PrinterSettingRow[_h_Contents] = value;
            }
        }

        //////////////////////////////////////////////
        //f_Contents プロパティ
        //
        public static string f_Contents
        {
            get
            {
                return (string)PrinterSettingRow[_f_Contents];
            }
            set
            {
                PrinterSettingRow[_f_Contents] = value;
            }
        }
        //////////////////////////////////////////////
        //h_Location プロパティ
        //
        public static int h_Location
        {
            get 
            { 
                // The header location is a raw int with no range check.
                return (int)PrinterSettingRow[_h_Location]; 
            }
            set 
            {
                PrinterSettingRow[_h_Location] = value;
            }
        }

        //////////////////////////////////////////////
        //f_Location プロパティ
        //
        public static Int32 f_Location
        {
            get
            {
                return (int)PrinterSettingRow[_f_Location];
            }
            set
            {
                PrinterSettingRow[_f_Location] = value;
            }
        }

        //////////////////////////////////////////////
        //h_Font プロパティ
        //
        public static Font h_Font
        {
            // The three printer fonts go through the same FileManeger string round trip as
            // FontSetting's fonts.
            get { return FileManeger.strengtoFont((string)PrinterSettingRow[_h_Font]); }
            set { PrinterSettingRow[_h_Font] = FileManeger.fonttoString(value); }
        }

        //////////////////////////////////////////////
        //m_Font プロパティ
        //
        public static Font m_Font
        {
            get { return FileManeger.strengtoFont((string)PrinterSettingRow[_m_Font]); }
            set { PrinterSettingRow[_m_Font] = FileManeger.fonttoString(value); }
        }

        //////////////////////////////////////////////
        //f_Font プロパティ
        //
        public static Font f_Font
        {
            get { return FileManeger.strengtoFont((string)PrinterSettingRow[_f_Font]); }
            set { PrinterSettingRow[_f_Font] = FileManeger.fonttoString(value); }
        }
        #endregion
    }
        #endregion

		#endregion

}
