/*
 * Entry point whose mode comes from the first command-line argument: C checks the server and asks
 * the user, returning 1 only when updates exist and the user clicks OK; E opens the window that
 * performs the whole update. Every other outcome returns 0, including a missing or unknown
 * argument and a declined prompt.
 */
using System;
using System.Windows.Forms;

namespace AutoDownload
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        /// <returns>1=更新ファイルあり、0以下=エラー</returns>
        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            String[] args = Environment.GetCommandLineArgs();
            // args[0] is the program path, so a length of 1 means no argument was given.
            if (args.Length == 1)
            {
                MessageBox.Show("引数が不正です。");
                return 0;
            }
            if (args[1] == "C")
            {
                Common Com = new Common();
                Com.GetUpdateFile();
                
                if (Com.UpdateFiles.Count > 0)
                {
                    DialogResult exeResult = MessageBox.Show(Com.SystemName +" の最新版がサーバにあります。ダウンロードしますか？ (" + Com.DownloadFileSize.ToString() + "KB)"
                                                            , Com.MessageTitle
                                                            , MessageBoxButtons.OKCancel
                                                            , MessageBoxIcon.Question);
                    if (exeResult == DialogResult.OK)
                    {
                        return 1;
                    }
                }
                return 0;
            }
            else if (args[1] == "E")
            {
                //自動アップデートGUI クラスの初期化。
                Application.Run(new download());
                return 0;
            }
            else
            {
                MessageBox.Show("引数が無効です");
                return 0;
            }

        }
    }
}
