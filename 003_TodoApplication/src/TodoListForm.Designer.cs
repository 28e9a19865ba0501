namespace TodoApplication
{
    partial class TodoListForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodoListForm));
            this.cmdSearch2 = new EllaRia.UI.Controls.BMComboBox();
            this.cmdSearch1 = new EllaRia.UI.Controls.BMComboBox();
            this.notifyMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toDo一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toDo新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.メッセージの表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.作業マスタToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カテゴリー設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ユーザ設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ユーザ個別設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ログToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バックアップ最適化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.ユーザ登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.cmdSearch3 = new EllaRia.UI.Controls.BMComboBox();
            this.cmdSearchCategory = new EllaRia.UI.Controls.BMComboBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.lblSearch1value = new EllaRia.UI.Controls.BMLabel();
            this.txtSearch7 = new EllaRia.UI.Controls.BMTextBox();
            this.txtSearch8 = new EllaRia.UI.Controls.BMTextBox();
            this.backgroundWorkerUpdate = new System.ComponentModel.BackgroundWorker();
            this.notifyMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // button1
            // 
            this.button1.TabIndex = 7;
            // 
            // lblSearch1
            // 
            this.lblSearch1.Size = new System.Drawing.Size(50, 16);
            this.lblSearch1.Text = "ユーザ";
            // 
            // lblSearch4
            // 
            this.lblSearch4.Size = new System.Drawing.Size(70, 16);
            this.lblSearch4.Tag = "";
            this.lblSearch4.Text = "カテゴリー";
            // 
            // lblSearch5
            // 
            this.lblSearch5.Size = new System.Drawing.Size(59, 16);
            this.lblSearch5.Tag = "";
            this.lblSearch5.Text = "重要度";
            // 
            // lblSearch2
            // 
            this.lblSearch2.Size = new System.Drawing.Size(79, 16);
            this.lblSearch2.Text = "完了フラグ";
            // 
            // lblSearch7
            // 
            this.lblSearch7.Size = new System.Drawing.Size(42, 16);
            this.lblSearch7.Text = "件名";
            // 
            // lblSearch8
            // 
            this.lblSearch8.Size = new System.Drawing.Size(42, 16);
            this.lblSearch8.Text = "内容";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(190, 27);
            this.lblFormTitle.Text = "ToDo 一覧画面";
            // 
            // cmdSearch2
            // 
            this.cmdSearch2.Code = "";
            this.cmdSearch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch2.FormattingEnabled = true;
            this.cmdSearch2.JapaneseName = "";
            this.cmdSearch2.ListCode = "code";
            this.cmdSearch2.ListField = "value1";
            this.cmdSearch2.ListOrderBy = null;
            this.cmdSearch2.ListTable = "systems";
            this.cmdSearch2.ListWhere = "system_id = 'END_FLG'";
            this.cmdSearch2.Location = new System.Drawing.Point(170, 156);
            this.cmdSearch2.Name = "cmdSearch2";
            this.cmdSearch2.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch2.TabIndex = 1;
            this.cmdSearch2.ValidatesPresenceOf = false;
            // 
            // cmdSearch1
            // 
            this.cmdSearch1.Code = "";
            this.cmdSearch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch1.FormattingEnabled = true;
            this.cmdSearch1.JapaneseName = "";
            this.cmdSearch1.ListCode = "user_id";
            this.cmdSearch1.ListField = "user_name";
            this.cmdSearch1.ListOrderBy = null;
            this.cmdSearch1.ListTable = "users";
            this.cmdSearch1.ListWhere = "use_flg = true AND del_flg = false";
            this.cmdSearch1.Location = new System.Drawing.Point(170, 111);
            this.cmdSearch1.Name = "cmdSearch1";
            this.cmdSearch1.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch1.TabIndex = 0;
            this.cmdSearch1.ValidatesPresenceOf = false;
            // 
            // notifyMenuStrip
            // 
            this.notifyMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メニューToolStripMenuItem,
            this.toDo一覧ToolStripMenuItem,
            this.toDo新規作成ToolStripMenuItem,
            this.toolStripSeparator2,
            this.メッセージの表示ToolStripMenuItem,
            this.toolStripSeparator3,
            this.作業マスタToolStripMenuItem,
            this.カテゴリー設定ToolStripMenuItem,
            this.ユーザ設定ToolStripMenuItem,
            this.ユーザ個別設定ToolStripMenuItem,
            this.操作ログToolStripMenuItem,
            this.バックアップ最適化ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了ToolStripMenuItem});
            this.notifyMenuStrip.Name = "notifyMenuStrip";
            this.notifyMenuStrip.Size = new System.Drawing.Size(163, 286);
            // 
            // メニューToolStripMenuItem
            // 
            this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
            this.メニューToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.メニューToolStripMenuItem.Text = "メニュー";
            this.メニューToolStripMenuItem.Click += new System.EventHandler(this.メニューToolStripMenuItem_Click);
            // 
            // toDo一覧ToolStripMenuItem
            // 
            this.toDo一覧ToolStripMenuItem.Name = "toDo一覧ToolStripMenuItem";
            this.toDo一覧ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.toDo一覧ToolStripMenuItem.Text = "ToDo一覧";
            this.toDo一覧ToolStripMenuItem.Click += new System.EventHandler(this.toDo一覧ToolStripMenuItem_Click);
            // 
            // toDo新規作成ToolStripMenuItem
            // 
            this.toDo新規作成ToolStripMenuItem.Name = "toDo新規作成ToolStripMenuItem";
            this.toDo新規作成ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.toDo新規作成ToolStripMenuItem.Text = "ToDo新規作成";
            this.toDo新規作成ToolStripMenuItem.Click += new System.EventHandler(this.toDo新規作成ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // メッセージの表示ToolStripMenuItem
            // 
            this.メッセージの表示ToolStripMenuItem.Checked = true;
            this.メッセージの表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.メッセージの表示ToolStripMenuItem.Name = "メッセージの表示ToolStripMenuItem";
            this.メッセージの表示ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.メッセージの表示ToolStripMenuItem.Text = "メッセージの表示";
            this.メッセージの表示ToolStripMenuItem.Click += new System.EventHandler(this.メッセージの表示ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(159, 6);
            // 
            // 作業マスタToolStripMenuItem
            // 
            this.作業マスタToolStripMenuItem.Name = "作業マスタToolStripMenuItem";
            this.作業マスタToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.作業マスタToolStripMenuItem.Text = "仕事マスタ";
            this.作業マスタToolStripMenuItem.Click += new System.EventHandler(this.作業マスタToolStripMenuItem_Click);
            // 
            // カテゴリー設定ToolStripMenuItem
            // 
            this.カテゴリー設定ToolStripMenuItem.Name = "カテゴリー設定ToolStripMenuItem";
            this.カテゴリー設定ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.カテゴリー設定ToolStripMenuItem.Text = "カテゴリー設定";
            this.カテゴリー設定ToolStripMenuItem.Click += new System.EventHandler(this.カテゴリー設定ToolStripMenuItem_Click);
            // 
            // ユーザ設定ToolStripMenuItem
            // 
            this.ユーザ設定ToolStripMenuItem.Name = "ユーザ設定ToolStripMenuItem";
            this.ユーザ設定ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.ユーザ設定ToolStripMenuItem.Text = "ユーザ設定";
            this.ユーザ設定ToolStripMenuItem.Click += new System.EventHandler(this.ユーザ設定ToolStripMenuItem_Click);
            // 
            // ユーザ個別設定ToolStripMenuItem
            // 
            this.ユーザ個別設定ToolStripMenuItem.Name = "ユーザ個別設定ToolStripMenuItem";
            this.ユーザ個別設定ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.ユーザ個別設定ToolStripMenuItem.Text = "ユーザ個別設定";
            this.ユーザ個別設定ToolStripMenuItem.Click += new System.EventHandler(this.ユーザ個別設定ToolStripMenuItem_Click);
            // 
            // 操作ログToolStripMenuItem
            // 
            this.操作ログToolStripMenuItem.Name = "操作ログToolStripMenuItem";
            this.操作ログToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.操作ログToolStripMenuItem.Text = "操作ログ";
            this.操作ログToolStripMenuItem.Click += new System.EventHandler(this.操作ログToolStripMenuItem_Click);
            // 
            // バックアップ最適化ToolStripMenuItem
            // 
            this.バックアップ最適化ToolStripMenuItem.Name = "バックアップ最適化ToolStripMenuItem";
            this.バックアップ最適化ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.バックアップ最適化ToolStripMenuItem.Text = "バックアップ・最適化";
            this.バックアップ最適化ToolStripMenuItem.Click += new System.EventHandler(this.バックアップ最適化ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "GroupToDo";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // ユーザ登録ToolStripMenuItem
            // 
            this.ユーザ登録ToolStripMenuItem.Name = "ユーザ登録ToolStripMenuItem";
            this.ユーザ登録ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ユーザ登録ToolStripMenuItem.Text = "ユーザ登録";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // cmdSearch3
            // 
            this.cmdSearch3.Code = "";
            this.cmdSearch3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch3.FormattingEnabled = true;
            this.cmdSearch3.JapaneseName = "";
            this.cmdSearch3.ListCode = "code";
            this.cmdSearch3.ListField = "value1";
            this.cmdSearch3.ListOrderBy = null;
            this.cmdSearch3.ListTable = "systems";
            this.cmdSearch3.ListWhere = "system_id = 'IMPORTANCE'";
            this.cmdSearch3.Location = new System.Drawing.Point(512, 156);
            this.cmdSearch3.Name = "cmdSearch3";
            this.cmdSearch3.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch3.TabIndex = 3;
            this.cmdSearch3.ValidatesPresenceOf = false;
            // 
            // cmdSearchCategory
            // 
            this.cmdSearchCategory.Code = "";
            this.cmdSearchCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearchCategory.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearchCategory.FormattingEnabled = true;
            this.cmdSearchCategory.JapaneseName = "カテゴリー";
            this.cmdSearchCategory.ListCode = "category_id";
            this.cmdSearchCategory.ListField = "category_name";
            this.cmdSearchCategory.ListOrderBy = "sort_no";
            this.cmdSearchCategory.ListTable = "v_categorys";
            this.cmdSearchCategory.ListWhere = "";
            this.cmdSearchCategory.Location = new System.Drawing.Point(512, 111);
            this.cmdSearchCategory.Name = "cmdSearchCategory";
            this.cmdSearchCategory.Size = new System.Drawing.Size(150, 24);
            this.cmdSearchCategory.TabIndex = 2;
            this.cmdSearchCategory.ValidatesPresenceOf = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // lblSearch1value
            // 
            this.lblSearch1value.AutoSize = true;
            this.lblSearch1value.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch1value.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch1value.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch1value.Location = new System.Drawing.Point(167, 117);
            this.lblSearch1value.Name = "lblSearch1value";
            this.lblSearch1value.Size = new System.Drawing.Size(50, 16);
            this.lblSearch1value.TabIndex = 58;
            this.lblSearch1value.Text = "ユーザ";
            this.lblSearch1value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch7
            // 
            this.txtSearch7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch7.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch7.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.txtSearch7.JapaneseName = "ID";
            this.txtSearch7.Location = new System.Drawing.Point(852, 112);
            this.txtSearch7.Name = "txtSearch7";
            this.txtSearch7.NumChk = false;
            this.txtSearch7.Size = new System.Drawing.Size(149, 23);
            this.txtSearch7.TabIndex = 4;
            this.txtSearch7.ValidatesPresenceOf = false;
            // 
            // txtSearch8
            // 
            this.txtSearch8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch8.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch8.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.txtSearch8.JapaneseName = "ID";
            this.txtSearch8.Location = new System.Drawing.Point(852, 157);
            this.txtSearch8.Name = "txtSearch8";
            this.txtSearch8.NumChk = false;
            this.txtSearch8.Size = new System.Drawing.Size(149, 23);
            this.txtSearch8.TabIndex = 5;
            this.txtSearch8.ValidatesPresenceOf = false;
            // 
            // backgroundWorkerUpdate
            // 
            this.backgroundWorkerUpdate.WorkerSupportsCancellation = true;
            this.backgroundWorkerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUpdate_DoWork);
            // 
            // TodoListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.txtSearch8);
            this.Controls.Add(this.txtSearch7);
            this.Controls.Add(this.lblSearch1value);
            this.Controls.Add(this.cmdSearch1);
            this.Controls.Add(this.cmdSearchCategory);
            this.Controls.Add(this.cmdSearch3);
            this.Controls.Add(this.cmdSearch2);
            this.Name = "TodoListForm";
            this.Text = "TodoListForm";
            this.Load += new System.EventHandler(this.TodoListForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TodoListForm_FormClosed);
            this.Resize += new System.EventHandler(this.TodoListForm_Resize);
            this.Controls.SetChildIndex(this.lblSearch7, 0);
            this.Controls.SetChildIndex(this.lblSearch8, 0);
            this.Controls.SetChildIndex(this.lblSearch9, 0);
            this.Controls.SetChildIndex(this.lblSearch4, 0);
            this.Controls.SetChildIndex(this.lblSearch5, 0);
            this.Controls.SetChildIndex(this.lblSearch1, 0);
            this.Controls.SetChildIndex(this.lblSearch6, 0);
            this.Controls.SetChildIndex(this.lblSearch2, 0);
            this.Controls.SetChildIndex(this.lblSearch3, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.cmdSearch2, 0);
            this.Controls.SetChildIndex(this.cmdSearch3, 0);
            this.Controls.SetChildIndex(this.cmdSearchCategory, 0);
            this.Controls.SetChildIndex(this.cmdSearch1, 0);
            this.Controls.SetChildIndex(this.lblSearch1value, 0);
            this.Controls.SetChildIndex(this.txtSearch7, 0);
            this.Controls.SetChildIndex(this.txtSearch8, 0);
            this.notifyMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EllaRia.UI.Controls.BMComboBox cmdSearch2;
        private EllaRia.UI.Controls.BMComboBox cmdSearch1;
        private System.Windows.Forms.ContextMenuStrip notifyMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem 操作ログToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem メニューToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toDo一覧ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toDo新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ユーザ登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem メッセージの表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ユーザ設定ToolStripMenuItem;
        private System.Windows.Forms.Timer timer;
        private EllaRia.UI.Controls.BMComboBox cmdSearch3;
        private System.Windows.Forms.ToolStripMenuItem 作業マスタToolStripMenuItem;
        private EllaRia.UI.Controls.BMComboBox cmdSearchCategory;
        private System.Windows.Forms.ToolStripMenuItem ユーザ個別設定ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ToolStripMenuItem バックアップ最適化ToolStripMenuItem;
        private EllaRia.UI.Controls.BMLabel lblSearch1value;
        protected EllaRia.UI.Controls.BMTextBox txtSearch7;
        protected EllaRia.UI.Controls.BMTextBox txtSearch8;
        private System.Windows.Forms.ToolStripMenuItem カテゴリー設定ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUpdate;
    }
}
