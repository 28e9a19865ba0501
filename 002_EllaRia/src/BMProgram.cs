using System;
using System.Threading;
using System.Windows.Forms;
using EllaRia.Common;
using EllaRia.UI;
using TodoApplication;

namespace EllaRia
{
    static class BMProgram
    {
        /// <summary>
        /// アプリケーションのメイン エントリポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms requires this call before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            // UIスレッドの未処理例外はエラーファイルに出力する
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // システム内クラスの初期化
            new BMAppData();
            new BMConst();

            // DBを開く（DBがない場合はフォルダを選択する）
            BMAppData.DB = new BMDBUtility();
            try
            {
                BMAppData.DB.OpenDB();
            }
            catch (Exception e)
            {
                new BMLogger("システムエラー", e);
                BMMessage.Message("E/{0}", e.Message);
                return;
            }

            // ログイン（既定ユーザがあれば自動ログイン）
            Application.Run(new BMLoginForm());

            if (BMAppData.Login)
            {
                // メイン画面
                Application.Run(new TodoListForm());
            }

            BMAppData.DB.CloseDB();

            // メイン画面終了後にバックアップ・最適化を行う
            if (TodoAppData.AppBackupFlg)
            {
                new BMMdbUtility().CompactDatabase();
            }
        }

        /// <summary>
        /// 未処理例外
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // With a ThreadException handler attached, WinForms shows no default error dialog and
            // the application keeps running after this message.
            new BMLogger("システムエラー", e.Exception);
            BMMessage.Message("E/{0}", e.Exception.Message);
        }
    }
}
