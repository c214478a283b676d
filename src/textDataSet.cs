/*
 * Defines a DataSet holding one table named "file". The table has five columns in order: ID,
 * FileName, CreateDay, Tag, Text. The two overrides make the table create fileRow instances, both
 * from NewRow and when rows are loaded, so rows taken from this table can be cast to fileRow.
 */
using System;
using System.Data;

namespace TagMemo
{
    /// <summary>
    /// メモのデータセット (テーブル file の1行が1つのメモ)
    /// </summary>
    class textDataSet : DataSet
    {
        public textDataSet()
        {
            // Code elsewhere looks this table up as Tables["file"], which works because the
            // constructor below passes that name to DataTable.
            Tables.Add(new fileDataTable());
        }

        /// <summary>
        /// メモのテーブル (0 ID, 1 ファイル名, 2 作成日, 3 タグ, 4 テキスト)
        /// </summary>
        public class fileDataTable : DataTable
        {
            public fileDataTable() : base("file")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("FileName", typeof(string));
                Columns.Add("CreateDay", typeof(DateTime));
                Columns.Add("Tag", typeof(string));
                Columns.Add("Text", typeof(string));
            }

            /// <summary>
            /// This must agree with NewRowFromBuilder. DataTable uses it as the element type when
            /// it builds arrays of its rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(fileRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new fileRow(builder);
            }
        }

        /// <summary>
        /// メモの行
        /// </summary>
        public class fileRow : DataRow
        {
            internal fileRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
