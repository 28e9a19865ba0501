/*
 * Window that runs one full update on a background worker as soon as it is shown and mirrors
 * progress in its bar. The worker prepares staging, builds the file lists, downloads, then swaps
 * files in, deletes flagged files and writes the log, reporting 5, 10, 20, 70, 80 and 100 percent.
 * Cancel is honoured only at checks before the swap; an exception from any step reaches the
 * completion handler as an error, and the window closes after showing the outcome.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace AutoDownload
{
    public partial class download : Form
    {
        private Common Com = new Common();

        public download()
        {
            InitializeComponent();
            this.Text = Com.MessageTitle;
        }
        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void download_Shown(object sender, EventArgs e)
        {
            this.backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(2000);
            // The result is ignored here, but a pending cancel stays set, so it still stops the
            // work at the 10% check.
            this.SetProgress(5, e);

            //作業用フォルダを初期化
            Com.PrepareDirectory(Com.NewDirectory, true);
            if (!SetProgress(10, e)) return;

            //ダウンロードするファイルの確認
            Com.GetUpdateFile();
            if (!SetProgress(20, e)) return;

            //ダウンロード処理
            Com.Download();
            if (!SetProgress(70, e)) return;

            //旧ファイル保存用フォルダ、ログ出力用フォルダを初期化
            Com.PrepareDirectory(Com.OldDirectory, true);
            // No cancellation check runs past this point, so once these folders are prepared the
            // swap, deletions and log run to the end unless a step throws.
            Com.PrepareDirectory(Com.LogDirectory, false);

            //ファイルの入れ替えを始めたら、キャンセルせずに最後まで行う
            //現在稼働している実行ファイルを「旧ファイル保存用フォルダ」に移動       
            Com.MoveFile(Com.CurrentDirectory, Com.OldDirectory);
            this.backgroundWorker.ReportProgress(80);

            //新しい実行ファイルをカレントディレクトリに移動
            Com.MoveFile(Com.NewDirectory, Com.CurrentDirectory);

            //不要ファイルの削除
            foreach (DownloadFile deleteFile in Com.DeleteFiles)
            {
                // Flagged files are removed without a rollback copy; File.Delete does nothing for
                // a name that is already absent.
                System.IO.File.Delete(Com.CurrentDirectory + "\\" + deleteFile.FileName);
            }

            //作業ログの出力
            Com.OutPutLog();
            
            this.backgroundWorker.ReportProgress(100);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(Com.SystemName + " のアップデートに失敗しました。\n" + e.Error.Message + "\n\n再度、" + Com.SystemName + " を起動してください。", Com.MessageTitle);
            }
            else if (e.Cancelled)
            {
                MessageBox.Show(Com.SystemName + "Upadateがキャンセルされました。\n\n再度、" + Com.SystemName + " を起動してください。", Com.MessageTitle);
            }
            else
            {
                MessageBox.Show(Com.SystemName + "Upadateが完了しました。\n\n再度、" + Com.SystemName + " を起動してください。", Com.MessageTitle);
            }
            Close();
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the bar can be set directly.
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Reports the percentage, then returns false and marks the work cancelled if Cancel was
        /// pressed; the caller must return at once for the completion handler to see Cancelled.
        /// </summary>
        private Boolean SetProgress(Int32 i, DoWorkEventArgs e)
        {
            this.backgroundWorker.ReportProgress(i);
            Thread.Sleep(100);
            Application.DoEvents();
            //e.Cancelはキャンセルが要求された時（＝true）になる
            if (this.backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.backgroundWorker.CancelAsync();
        }
    }
}
