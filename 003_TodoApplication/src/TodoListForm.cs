using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using EllaRia.Common;
using EllaRia.Data;
using EllaRia.UI;
using EllaRia.UI.Controls;

using TodoApplication.UI.Forms;

namespace TodoApplication
{
    /// <summary>
    /// Todo一覧画面
    /// </summary>
    public partial class TodoListForm : BMBaseListForm
    {           
        //Todos用のオブジェクト
        private Todos todoTime = new Todos();

        /// <summary>
        /// コントロール用配列
        /// </summary>
        private Control[] ctrls = new Control[3];

        //アップデート用プロセス
        private System.Diagnostics.Process proc;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TodoListForm()
        {
            // Creates every control and both workers, so it must come before the update check is
            // started, which needs backgroundWorkerUpdate to exist.
            InitializeComponent();
            //アップデートチェック
            this.backgroundWorkerUpdate.RunWorkerAsync();
            
            // 画面タイトル
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            this.Grid = this.grdData;                       // グリッドの取得
            this.DataObjects = new Todos();                 // データコントロールの取得
            this.EditForm = new TodoEditForm();             // 登録／修正／削除画面
            this.Form_Id = "To001";
            this.DataObjects.ListCursor = "TODOS_LIST";     // 一覧用のカーソル名
            this.DataObjects.ItemCursor = "TODOS_ITEM";     // 単一用のカーソル名
            // Six entries in the same order Search passes them: user, done flag, category,
            // importance, subject text, content text; the defaults are the logged-in user and not
            // completed.
            this.SearchString = new string[] { BMAppData.User_Id, "FALSE", "", "", "" ,""}; // 検索条件
         
            ctrls[0] = this.cmdSearch1;
            ctrls[1] = this.cmdSearch2;
            ctrls[2] = this.cmdSearch3;

            // Columns are set up once here, by position, and Search and SaveItem read cells by
            // those positions.
            this.SetGridField();
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TodoListForm_Load(object sender, EventArgs e)
        {
            // Puts the filter controls in the same state as the initial SearchString, so the first
            // list and the visible filters agree.
            this.cmdSearch1.Code = BMAppData.User_Id;
            this.lblSearch1value.Text = BMAppData.User_Name;
            this.cmdSearch2.Code = "FALSE";

            // ユーザ権限によってコントロールの表示非表示
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), cmdSearch1, 3, lblSearch1value);
            // Each menu item is passed to BMCommon with its own level number; Authority_Id must
            // parse as an integer or int.Parse throws while loading.
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["toDo新規作成ToolStripMenuItem"], 2);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["作業マスタToolStripMenuItem"], 2);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["カテゴリー設定ToolStripMenuItem"], 4);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["ユーザ設定ToolStripMenuItem"], 4);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["ユーザ個別設定ToolStripMenuItem"], 2);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["操作ログToolStripMenuItem"], 5);
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), notifyMenuStrip.Items["バックアップ最適化ToolStripMenuItem"], 5);
            // btnF2 also gets "参照"; grdData_Click later switches its text between 編集 and 参照 for
            // authority "3".
            BMCommon.IsButtonEnabled(int.Parse(BMAppData.Authority_Id), btnF1, 2);
            BMCommon.IsButtonEnabled(int.Parse(BMAppData.Authority_Id), btnF2, 2, "参照");
            BMCommon.IsButtonEnabled(int.Parse(BMAppData.Authority_Id), btnF3, 2);
            BMCommon.IsButtonEnabled(int.Parse(BMAppData.Authority_Id), btnF8, 2);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }
        /// <summary>
        /// 検索
        /// </summary>
        private void Search()
        {
            // When cmdSearch1 has been hidden by authority, the search is pinned to the logged-in
            // user instead of the combo's value.
            if (this.cmdSearch1.Visible)
            {
                // ユーザ指定あり
                this.SearchItem(new string[] { 
                this.cmdSearch1.Code,
                this.cmdSearch2.Code,
                this.cmdSearchCategory.Code,
                this.cmdSearch3.Code,
                this.txtSearch7.Text,
                this.txtSearch8.Text});
            }
            else
            {
                // ユーザ指定なし
                this.SearchItem(new string[] { 
                BMAppData.User_Id,
                this.cmdSearch2.Code,
                this.cmdSearchCategory.Code,
                this.cmdSearch3.Code,
                this.txtSearch7.Text,
                this.txtSearch8.Text});
            }

            // After loading, each row's owner (column 2, the hidden user id) decides whether its
            // message and mail cells (columns 10 and 11) stay editable. For example, with
            // authority "3", a row owned by another user becomes read-only in both. Authority "1"
            // is skipped because SetGridField already made those columns read-only.
            int cnt = 0;
            bool edit = false;
            while (this.grdData.RowCount > cnt)
            {
                if (this.grdData[2, cnt].Value.ToString() == BMAppData.User_Id)
                    edit = true;
                else
                    edit = false;

                if (BMAppData.Authority_Id != "1")
                {
                    this.grdData[10, cnt].ReadOnly = !edit;
                    this.grdData[11, cnt].ReadOnly = !edit;
                }
                cnt += 1;
            }

            // Repaints the grid so the per-row ReadOnly changes show at once.
            this.grdData.Invalidate();
        }

        /// <summary>
        /// 新規登録
        /// </summary>
        public override void AddItem()
        {
            this.EditForm = new TodoEditForm();
            base.AddItem();

        }

        /// <summary>
        /// 編集
        /// </summary>
        public override void EditItem()
        {
            this.EditForm = new TodoEditForm();
            base.EditItem();

        }

        /// <summary>
        /// 運用処理
        /// </summary>
        public override void SaveItem()
        {
            // An empty grid stops here with a warning before any data is read.
            if (this.grdData.Rows.Count == 0)
            {
                BMMessage.Message("W/データがありません。");
                return;
            }

            DataTable dt;

            // Row i of this table is matched to grid row i, so only rows whose state is Modified
            // are written back.
            dt = BMAppData.DB.GetDataTable();

            //変更された行を確認
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState == DataRowState.Modified)
                {
                    Todos.DataField field;

                    this.DataObjects.GetItem(this.grdData[0, i].Value.ToString());
                    field = (Todos.DataField)this.DataObjects.BaseField;

                    //チェック済み更新
                    field.Message_Flg = (bool)this.grdData[10, i].Value;
                    field.Mail_Flg = (bool)this.grdData[11, i].Value;
                    field.End_Flg = (bool)this.grdData[12, i].Value;

                    this.DataObjects.Save();
                    new BMLogger(this.Form_Id, "Save", this.DataObjects.Execute_Other);
                }
            }

            // Reloads the list after all saves, then confirms once for the whole batch.
            this.SearchItem();
            BMMessage.Message("I/登録しました。");
        }

        private void TodoListForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
            }
        }

        private void TodoListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 閉じたら通知領域のアイコンを消す（Mono では破棄だけでは消えず、終了時に落ちる）
            this.notifyIcon.Visible = false;
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before the worker starts, so a tick during a long run (such
            // as an open message dialog) cannot call RunWorkerAsync on a busy worker, which
            // throws. backgroundWorker_RunWorkerCompleted turns it back on.
            this.timer.Enabled = false;
            this.backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// グリッド フィールド設定
        /// </summary>
        private void SetGridField()
        {
            int i = 0;

            //HIDDEN
            this.grdData.Col[i].Visible = false; //todo_id
            i++;

            this.grdData.Col[i].Text = "ﾕｰｻﾞ"; //ユーザ名
            this.grdData.Col[i].Width = 70;
            i++;

            this.grdData.Col[i].Text = "ﾕｰｻﾞID"; //ユーザId
            this.grdData.Col[i].Visible = false;
            i++;

            //HIDDEN
            this.grdData.Col[i].Visible = false; //カテゴリーId
            i++;

            this.grdData.Col[i].Text = "カテゴリー"; //カテゴリー名
            this.grdData.Col[i].Width = 80;
            i++;

            //HIDDEN
            this.grdData.Col[i].Visible = false; //作業Id
            i++;

            this.grdData.Col[i].Text = "重"; //重要度
            this.grdData.Col[i].Width = 29;
            i++;

            this.grdData.Col[i].Text = "期限"; //期限
            this.grdData.Col[i].Width = 120;
            i++;

            this.grdData.Col[i].Text = "件名"; //todo_name
            this.grdData.Col[i].Width = 220;
            i++;

            this.grdData.Col[i].Text = "内容"; //todo_memo
            this.grdData.Col[i].Width = 300;
            i++;

            this.grdData.Col[i].Text = "ﾒｯｾｰｼﾞ";
            this.grdData.Col[i].Width = 50;
            // Authority 1 cannot change the message flag; for everyone else Search then limits
            // editing to their own rows.
            if (int.Parse(BMAppData.Authority_Id) == 1)
            {
                this.grdData.Col[i].ReadOnly = true;
            }
            else
            {
                this.grdData.Col[i].ReadOnly = false;
            }
            i++;

            this.grdData.Col[i].Text = "ﾒｰﾙ";
            this.grdData.Col[i].Width = 50;
            if (int.Parse(BMAppData.Authority_Id) == 1)
            {
                this.grdData.Col[i].ReadOnly = true;
            }
            else
            {
                this.grdData.Col[i].ReadOnly = false;
            }
            i++;

            this.grdData.Col[i].Text = "完了";
            this.grdData.Col[i].Width = 50;
            // The done column stays editable for every authority.
            this.grdData.Col[i].ReadOnly = false;
        }

        private void メニューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TodoMenuForm frm = new TodoMenuForm();

            frm.ShowDialog();
        }

        private void toDo一覧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        private void toDo新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remembers the selected row, then selects the same index after the reload, or the
            // last row if the list got shorter. For example, row 5 with 4 rows after the reload
            // selects index 3. Cell 1 is used because column 0 is hidden.
            int row = this.grdData.CurrentCell != null ? this.grdData.CurrentCell.RowIndex : 0;
            TodoEditForm frm = new TodoEditForm();

            frm.ShowDialog();

            this.SearchItem();
            if (this.grdData.Rows.Count == 0)
            {
                return;
            }
            if (row >= this.grdData.Rows.Count)
            {
                this.grdData.CurrentCell = this.grdData.Rows[this.grdData.Rows.Count - 1].Cells[1];
            }
            else
            {
                this.grdData.CurrentCell = this.grdData.Rows[row].Cells[1];
            }
        }

        private void メッセージの表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the check by hand; the background worker reads this state to decide whether to
            // show messages and send mail.
            this.メッセージの表示ToolStripMenuItem.Checked = !this.メッセージの表示ToolStripMenuItem.Checked;
        }
        
        private void 作業マスタToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each settings screen goes through frmShowDialog, so the list is refreshed when it
            // closes.
            frmShowDialog(new WorkListForm());
        }

        private void カテゴリー設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShowDialog(new CategoryListForm());
        }

        private void ユーザ設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShowDialog(new BMUserListForm());
        }
        
        private void ユーザ個別設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShowDialog(new UserSettingForm());
        }

        private void 操作ログToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShowDialog(new BMLogForm());
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBoxForm frm = new AboutBoxForm();

            frm.ShowDialog();
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void バックアップ最適化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel leaves everything unchanged; otherwise the closing confirmation is turned off
            // and AppBackupFlg is set before closing.
            if (BMMessage.Message("Q/バックアップ・最適化を行うには一度アプリケーションを終了する必要があります。\n\nバックアップ・最適化を行いますか？") == DialogResult.Cancel)
                return;

            this.ClosingMessage = false;
            TodoAppData.AppBackupFlg = true;
            this.Close();
        }

        public override void grdData_Click(object sender, EventArgs e)
        {
            // Only for authority "3": the F2 label depends on whether the clicked row's user id
            // (column 2) is the logged-in user.
            if (BMAppData.Authority_Id == "3" && this.grdData.CurrentCell != null)
            {
                if (this.grdData[2, this.grdData.CurrentCell.RowIndex].Value.ToString() == BMAppData.User_Id)
                {
                    this.btnF2.Text = "編集";
                }
                else
                {
                    this.btnF2.Text = "参照";
                }
            }
        }

        /// <summary>
        /// 別画面でShowDialog
        /// </summary>
        /// <param name="frm"></param>
        private void frmShowDialog(BMBaseForm frm)
        {
            // Hides this form while the child is modal, disposes the child, then runs Search again
            // so changes made there show before the form reappears.
            this.Visible = false;
            frm.ShowDialog();
            frm.Dispose();
            this.Search();
            this.Visible = true;
        }

        /// <summary>
        /// メール・メッセージはバックグラウンドで
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. An empty message id means nothing is due, and it returns
            // at once; the completion handler still turns the timer back on.
            Todos.DataField field;

            int mail_flg = 0;

            this.todoTime.ItemCursor = "TODOS_ITEM";
            string messageId = this.todoTime.GetNextMessageId();

            if (messageId == string.Empty)
            {
                return;
            }

            this.todoTime.GetItem(messageId);
            field = (Todos.DataField)this.todoTime.BaseField;

            // With message display unchecked, no dialog or mail happens, but the flags below are
            // still cleared and saved.
            if (this.メッセージの表示ToolStripMenuItem.Checked)
            {
                // 通常
                if (field.Message_Flg == true)
                {
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("件名: {0}{1}", field.Todo_Name, Environment.NewLine);
                    message.AppendFormat("内容: {0}{1}", field.Todo_Memo, Environment.NewLine);
                    MessageForm frm = new MessageForm(message.ToString(), true);
                    frm.ShowDialog();
                    frm.Dispose();
                    new BMLogger(this.Form_Id, "Message", "メッセージを表示しました。");
                    
                }

                //メール送信
                if (field.Mail_Flg == true)
                {
                    UserSettings us = new UserSettings();
                    UserSettings.DataField usField;

                    us.ItemCursor = "SETTINGS_ITEM";
                    us.GetItem(BMAppData.User_Id);
                    usField = (UserSettings.DataField)us.BaseField;

                    BMEMailUtility mu = new BMEMailUtility(usField.Mail_Smtp, usField.Mail_Port);

                    // Up to three recipients from the user's settings; ExecSendMail skips empty
                    // addresses, and its result is not used here.
                    ExecSendMail(mu, usField.Mail_From, usField.Mail_To1, field.Todo_Name, field.Todo_Memo);
                    ExecSendMail(mu, usField.Mail_From, usField.Mail_To2, field.Todo_Name, field.Todo_Memo);
                    ExecSendMail(mu, usField.Mail_From, usField.Mail_To3, field.Todo_Name, field.Todo_Memo);
                    
                }
            }

            // mail_flg is still 0 here, so both flags are cleared and the record is saved, whether
            // or not anything was shown or sent.
            field.Message_Flg = false;
            if (mail_flg == 0)
            {
                field.Mail_Flg = false;
            }
        

            this.todoTime.BaseField = field;
            this.todoTime.Save();
        }

        private int ExecSendMail(BMEMailUtility mail, string mailFrom, string mailTo, string todoName, string todoMemo)
        {
            int rtn = 0;

            if (mailTo != string.Empty)
            {
                rtn = mail.SendMail(mailFrom, mailTo, "[GroupToDo] " + todoName, todoMemo);
                if (rtn == 0)
                {
                    new BMLogger(this.Form_Id, "Mail", "{0}へメールを送信しました。", new string[] { mailTo });
                }
            }

            return rtn;
 
        }

        /// <summary>
        /// メール・メッセージが終わったら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised even when DoWork throws, so the timer always comes back
            // and the next check follows 10 seconds later.
            this.timer.Enabled = true;
        }

        /// <summary>
        /// アップデートチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only acts if the updater sits in the current directory. It runs the updater with "C"
            // and waits; exit code 1 starts it again with "E" without waiting and then closes this
            // form.
            string file = @"\AutoDownload1.exe";

            if (System.IO.File.Exists(Environment.CurrentDirectory + file))
            {
                this.proc = new System.Diagnostics.Process();
                this.proc.StartInfo.FileName = Environment.CurrentDirectory + file;
                this.proc.StartInfo.Arguments = "C";
                this.proc.Start();

                this.proc.WaitForExit();

                if (this.proc.ExitCode == 1)
                {
                    this.proc.StartInfo.Arguments = "E";
                    this.proc.Start();
                    this.ClosingMessage = false;
                    // 画面を閉じるのは画面のスレッドで行う
                    this.Invoke(new MethodInvoker(this.Close));
                }
            }
        }

        /// <summary>
        /// 画面閉じる
        /// </summary>
        public override void FormClose()
        {
            // An updater still running when the form closes is killed first. proc is null when the
            // updater file was never found.
            if (this.proc != null && this.proc.HasExited == false)
            {
                this.proc.Kill();
            }

            base.FormClose();

        }

    }
}
