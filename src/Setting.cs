using TagMemo.Properties;

namespace TagMemo {
    /// <summary>
    /// エディタの設定用クラス
    /// </summary>
    sealed class Setting {
    }
}
