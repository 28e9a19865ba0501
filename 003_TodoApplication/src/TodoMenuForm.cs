/*
 * Builds the main menu screen on top of BMMenuForm. The constructor attaches the button click
 * handlers, writes an Open entry to the operation log under screen ID BM002, and sets the captions
 * of eight buttons. Each handler except the exit and the empty one creates a child form, shows it
 * modally with ShowDialog and disposes it once it closes, so the menu stays blocked while a child
 * screen is open. The exit button closes the menu itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EllaRia.Common;

namespace TodoApplication
{
    /// <summary>
    /// BelbeRel管理ツール用メニュー画面クラス
    /// </summary>
    public class TodoMenuForm : EllaRia.UI.BMMenuForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>画面ID</summary>
        string form_id = "BM002";

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// </summary>
        public TodoMenuForm()
        {
            // Hooks up all nine click handlers, including btnMenu3, and sets the title label,
            // client size and window text.
            InitializeComponent();
            // ログ出力
            new BMLogger(form_id, BMConst.ACTION_ID.Open.ToString(), "");

            // The \n breaks each caption onto two lines on the button; btnMenu3 gets no caption
            // here.
            btnMenu1.Text = "ユーザ\n一覧画面";
            btnMenu2.Text = "作業\n一覧画面";
            btnMenu4.Text = "ToDo管理\n一覧画面";
            btnMenu16.Text = "終了";
            btnMenu5.Text = "ClassTest";
            btnMenu6.Text = "印刷";
            btnMenu7.Text = "File";
            btnMenu15.Text = "操作ログ\n一覧画面";
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ボタンの処理

        /// <summary>
        /// ユーザ一覧画面ボタンクリックイベント
        /// </summary>
        private void btnMenu1_Click(object sender, System.EventArgs e)
        {
            // ユーザ一覧画面を表示する
            EllaRia.UI.BMUserListForm form = new EllaRia.UI.BMUserListForm();
            // ShowDialog blocks until the list form closes; a form shown modally is only hidden on
            // close, so Dispose is needed to free it.
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 作業一覧（詳細含む）画面ボタンクリックイベント
        /// </summary>
        private void btnMenu2_Click(object sender, System.EventArgs e)
        {
            // 作業一覧（詳細含む）画面を表示する
            WorkListForm form = new WorkListForm();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 作業一覧（ブラウザ）画面ボタンクリックイベント
        /// </summary>
        private void btnMenu3_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// ToDo管理一覧画面ボタンクリックイベント
        /// </summary>
        private void btnMenu4_Click(object sender, System.EventArgs e)
        {
            // ToDo管理一覧画面を表示する
            TodoListForm form = new TodoListForm();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Opens a test form from the WindowsFormsApplication2 namespace, using the same
        /// show-then-dispose pattern as the other menu buttons.
        /// </summary>
        private void btnMenu5_Click(object sender, EventArgs e)
        {
            WindowsFormsApplication2.ClassTest form = new WindowsFormsApplication2.ClassTest();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 印刷テスト
        /// </summary>
        private void btnMenu6_Click(object sender, System.EventArgs e)
        {
			// Print test form; the dialog result is ignored, since the menu only waits for it to
			// close.
			WindowsFormsApplication2.PrintForm form = new WindowsFormsApplication2.PrintForm();
			//フォーム表示
			form.ShowDialog();
			form.Dispose();
		}

		/// <summary>
		/// File/StreamWriterメニューボタンクリックイベント
		/// </summary>
		private void btnMenu7_Click(object sender, System.EventArgs e)
		{
			//ファイルテスト
            WindowsFormsApplication2.FileForm form = new WindowsFormsApplication2.FileForm();
			form.ShowDialog();
			form.Dispose();
        }

        /// <summary>
        /// 操作ログ一覧画面ボタンクリックイベント
        /// </summary>
        private void btnMenu15_Click(object sender, EventArgs e)
        {
            // 操作ログ一覧画面を表示する
            EllaRia.UI.BMLogForm form = new EllaRia.UI.BMLogForm();
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 終了ボタンクリックイベント
        /// </summary>
        private void btnMenu16_Click(object sender, System.EventArgs e)
        {
            // 本画面を終了する(フォームを閉じる)
            this.Close();
        }
        #endregion

        #region Windows フォーム デザイナにより生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // メニューボタン
            // 
            this.btnMenu16.Click += new System.EventHandler(this.btnMenu16_Click);
            this.btnMenu15.Click += new System.EventHandler(this.btnMenu15_Click);
            this.btnMenu7.Click += new System.EventHandler(this.btnMenu7_Click);
            this.btnMenu6.Click += new System.EventHandler(this.btnMenu6_Click);
            this.btnMenu5.Click += new System.EventHandler(this.btnMenu5_Click);
            this.btnMenu4.Click += new System.EventHandler(this.btnMenu4_Click);
            this.btnMenu3.Click += new System.EventHandler(this.btnMenu3_Click);
            this.btnMenu2.Click += new System.EventHandler(this.btnMenu2_Click);
            this.btnMenu1.Click += new System.EventHandler(this.btnMenu1_Click);
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(150, 27);
            this.lblFormTitle.Text = "Group ToDo";
            // 
            // TodoMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 446);
            this.Name = "TodoMenuForm";
            this.Text = "Menu";
            this.ResumeLayout(false);

        }

        #endregion
	}
}
