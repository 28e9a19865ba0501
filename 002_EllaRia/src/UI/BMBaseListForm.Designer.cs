namespace EllaRia.UI
{
    partial class BMBaseListForm
    {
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.grdData = new EllaRia.UI.Controls.BMDataGridView();
            this.btnSearch = new EllaRia.UI.Controls.BMButton();
            this.button1 = new System.Windows.Forms.Button();
            this.lblSearch1 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch2 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch3 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch4 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch5 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch6 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch7 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch8 = new EllaRia.UI.Controls.BMLabel();
            this.lblSearch9 = new EllaRia.UI.Controls.BMLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Text = "XXX 一覧画面";
            // 
            // btnF1
            // 
            this.btnF1.Text = "新規";
            // 
            // btnF2
            // 
            this.btnF2.Text = "編集";
            // 
            // btnF3
            // 
            this.btnF3.Text = "削除";
            // 
            // btnF5
            // 
            this.btnF5.Text = "検索";
            // 
            // btnF8
            // 
            this.btnF8.Text = "CSV";
            // 
            // btnF9
            // 
            this.btnF9.Text = "保存";
            // 
            // grdData
            // 
            this.grdData.Location = new System.Drawing.Point(4, 250);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(1010, 420);
            this.grdData.TabIndex = 30;
            this.grdData.Click += new System.EventHandler(this.grdData_Click);
            this.grdData.DoubleClick += new System.EventHandler(this.grdData_DoubleClick);
            this.grdData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdData_DataError);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnSearch.Location = new System.Drawing.Point(916, 200);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 35);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(819, 200);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 35);
            this.button1.TabIndex = 21;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // lblSearch1
            // 
            this.lblSearch1.AutoSize = true;
            this.lblSearch1.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch1.Location = new System.Drawing.Point(14, 116);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.Size = new System.Drawing.Size(0, 16);
            this.lblSearch1.TabIndex = 41;
            this.lblSearch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch2
            // 
            this.lblSearch2.AutoSize = true;
            this.lblSearch2.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch2.Location = new System.Drawing.Point(14, 160);
            this.lblSearch2.Name = "lblSearch2";
            this.lblSearch2.Size = new System.Drawing.Size(0, 16);
            this.lblSearch2.TabIndex = 42;
            this.lblSearch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch3
            // 
            this.lblSearch3.AutoSize = true;
            this.lblSearch3.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch3.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch3.Location = new System.Drawing.Point(14, 203);
            this.lblSearch3.Name = "lblSearch3";
            this.lblSearch3.Size = new System.Drawing.Size(0, 16);
            this.lblSearch3.TabIndex = 43;
            this.lblSearch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch4
            // 
            this.lblSearch4.AutoSize = true;
            this.lblSearch4.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch4.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch4.Location = new System.Drawing.Point(356, 116);
            this.lblSearch4.Name = "lblSearch4";
            this.lblSearch4.Size = new System.Drawing.Size(0, 16);
            this.lblSearch4.TabIndex = 44;
            this.lblSearch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch5
            // 
            this.lblSearch5.AutoSize = true;
            this.lblSearch5.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch5.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch5.Location = new System.Drawing.Point(356, 160);
            this.lblSearch5.Name = "lblSearch5";
            this.lblSearch5.Size = new System.Drawing.Size(0, 16);
            this.lblSearch5.TabIndex = 45;
            this.lblSearch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch6
            // 
            this.lblSearch6.AutoSize = true;
            this.lblSearch6.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch6.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch6.Location = new System.Drawing.Point(356, 203);
            this.lblSearch6.Name = "lblSearch6";
            this.lblSearch6.Size = new System.Drawing.Size(0, 16);
            this.lblSearch6.TabIndex = 46;
            this.lblSearch6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch7
            // 
            this.lblSearch7.AutoSize = true;
            this.lblSearch7.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch7.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch7.Location = new System.Drawing.Point(696, 116);
            this.lblSearch7.Name = "lblSearch7";
            this.lblSearch7.Size = new System.Drawing.Size(0, 16);
            this.lblSearch7.TabIndex = 47;
            this.lblSearch7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch8
            // 
            this.lblSearch8.AutoSize = true;
            this.lblSearch8.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch8.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch8.Location = new System.Drawing.Point(696, 160);
            this.lblSearch8.Name = "lblSearch8";
            this.lblSearch8.Size = new System.Drawing.Size(0, 16);
            this.lblSearch8.TabIndex = 48;
            this.lblSearch8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch9
            // 
            this.lblSearch9.AutoSize = true;
            this.lblSearch9.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch9.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch9.Location = new System.Drawing.Point(696, 203);
            this.lblSearch9.Name = "lblSearch9";
            this.lblSearch9.Size = new System.Drawing.Size(0, 16);
            this.lblSearch9.TabIndex = 49;
            this.lblSearch9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BMBaseListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblSearch1);
            this.Controls.Add(this.lblSearch2);
            this.Controls.Add(this.lblSearch3);
            this.Controls.Add(this.lblSearch4);
            this.Controls.Add(this.lblSearch5);
            this.Controls.Add(this.lblSearch6);
            this.Controls.Add(this.lblSearch7);
            this.Controls.Add(this.lblSearch8);
            this.Controls.Add(this.lblSearch9);
            this.Name = "BMBaseListForm";
            this.Text = "BMBaseListForm";
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected EllaRia.UI.Controls.BMDataGridView grdData;
        protected EllaRia.UI.Controls.BMButton btnSearch;
        protected System.Windows.Forms.Button button1;
        protected EllaRia.UI.Controls.BMLabel lblSearch1;
        protected EllaRia.UI.Controls.BMLabel lblSearch2;
        protected EllaRia.UI.Controls.BMLabel lblSearch3;
        protected EllaRia.UI.Controls.BMLabel lblSearch4;
        protected EllaRia.UI.Controls.BMLabel lblSearch5;
        protected EllaRia.UI.Controls.BMLabel lblSearch6;
        protected EllaRia.UI.Controls.BMLabel lblSearch7;
        protected EllaRia.UI.Controls.BMLabel lblSearch8;
        protected EllaRia.UI.Controls.BMLabel lblSearch9;
    }
}
