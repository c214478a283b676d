using System;
using System.Data;
using TagMemo.Properties;

namespace TagMemo {
    /// <summary>
    /// エディタの設定用クラス
    /// </summary>
    sealed class Setting {
        /// <summary>
        /// 設定の行が読み込めるか (行があり、DBNullの列がない)
        /// </summary>
        public static bool DataRowOk(DataRow row) {
            if (row == null) {
                return false;
            }
            foreach (object item in row.ItemArray) {
                if (item == DBNull.Value) {
                    return false;
                }
            }
            return true;
        }
    }
}
