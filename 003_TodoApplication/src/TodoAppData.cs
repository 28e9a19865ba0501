/*
 * Keeps one process-wide backup flag in a static property that any code can read or set.
 */
using System.Diagnostics;	// Stopwatch時間測定用
using System.Windows.Forms;
using EllaRia.Common;
using EllaRia.Data;
using EllaRia.UI;

namespace TodoApplication
{
    /// <summary>
    /// アプリケーション独自のデータを管理するクラスです。
    /// </summary>
    public class TodoAppData
    {
        /// <summary>バックアップフラグ。</summary>
        public static bool AppBackupFlg { get; set; }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// </summary>
        public TodoAppData()
        {
            // Static, so each new instance clears the flag for every reader.
            AppBackupFlg = false;
        }
    }
}
