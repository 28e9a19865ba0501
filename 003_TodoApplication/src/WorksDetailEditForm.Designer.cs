namespace TodoApplication
{
    partial class WorksDetailEditForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSort_No = new EllaRia.UI.Controls.BMLabel();
            this.lblImportance = new EllaRia.UI.Controls.BMLabel();
            this.lblTodo_Name = new EllaRia.UI.Controls.BMLabel();
            this.lblAdd_Time = new EllaRia.UI.Controls.BMLabel();
            this.lblFlg = new EllaRia.UI.Controls.BMLabel();
            this.Sort_No = new EllaRia.UI.Controls.BMNumericUpDown();
            this.Importance = new EllaRia.UI.Controls.BMComboBox();
            this.Todo_Name = new EllaRia.UI.Controls.BMTextBox();
            this.Add_Time = new EllaRia.UI.Controls.BMNumericUpDown();
            this.Message_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.Mail_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.Mail_Flg);
            this.panel.Controls.Add(this.Message_Flg);
            this.panel.Controls.Add(this.Add_Time);
            this.panel.Controls.Add(this.Todo_Name);
            this.panel.Controls.Add(this.Importance);
            this.panel.Controls.Add(this.Sort_No);
            this.panel.Controls.Add(this.lblFlg);
            this.panel.Controls.Add(this.lblAdd_Time);
            this.panel.Controls.Add(this.lblTodo_Name);
            this.panel.Controls.Add(this.lblImportance);
            this.panel.Controls.Add(this.lblSort_No);
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(296, 27);
            this.lblFormTitle.Text = "仕事マスタ明細 編集画面";
            // 
            // lblSort_No
            // 
            this.lblSort_No.AutoSize = true;
            this.lblSort_No.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSort_No.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSort_No.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSort_No.Location = new System.Drawing.Point(37, 40);
            this.lblSort_No.Name = "lblSort_No";
            this.lblSort_No.Size = new System.Drawing.Size(58, 16);
            this.lblSort_No.TabIndex = 10;
            this.lblSort_No.Text = "並び順";
            // 
            // lblImportance
            // 
            this.lblImportance.AutoSize = true;
            this.lblImportance.BackColor = System.Drawing.Color.PowderBlue;
            this.lblImportance.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblImportance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblImportance.Location = new System.Drawing.Point(37, 83);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(58, 16);
            this.lblImportance.TabIndex = 11;
            this.lblImportance.Text = "重要度";
            // 
            // lblTodo_Name
            // 
            this.lblTodo_Name.AutoSize = true;
            this.lblTodo_Name.BackColor = System.Drawing.Color.PowderBlue;
            this.lblTodo_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblTodo_Name.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTodo_Name.Location = new System.Drawing.Point(37, 126);
            this.lblTodo_Name.Name = "lblTodo_Name";
            this.lblTodo_Name.Size = new System.Drawing.Size(42, 16);
            this.lblTodo_Name.TabIndex = 12;
            this.lblTodo_Name.Text = "件名";
            // 
            // lblAdd_Time
            // 
            this.lblAdd_Time.AutoSize = true;
            this.lblAdd_Time.BackColor = System.Drawing.Color.PowderBlue;
            this.lblAdd_Time.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblAdd_Time.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAdd_Time.Location = new System.Drawing.Point(37, 169);
            this.lblAdd_Time.Name = "lblAdd_Time";
            this.lblAdd_Time.Size = new System.Drawing.Size(114, 16);
            this.lblAdd_Time.TabIndex = 13;
            this.lblAdd_Time.Text = "作業時間（分）";
            // 
            // lblFlg
            // 
            this.lblFlg.AutoSize = true;
            this.lblFlg.BackColor = System.Drawing.Color.PowderBlue;
            this.lblFlg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblFlg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFlg.Location = new System.Drawing.Point(37, 212);
            this.lblFlg.Name = "lblFlg";
            this.lblFlg.Size = new System.Drawing.Size(42, 16);
            this.lblFlg.TabIndex = 14;
            this.lblFlg.Text = "通知";
            // 
            // Sort_No
            // 
            this.Sort_No.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Sort_No.Location = new System.Drawing.Point(200, 37);
            this.Sort_No.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Sort_No.Name = "Sort_No";
            this.Sort_No.Size = new System.Drawing.Size(100, 23);
            this.Sort_No.TabIndex = 0;
            // 
            // Importance
            // 
            this.Importance.Code = "";
            this.Importance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Importance.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Importance.FormattingEnabled = true;
            this.Importance.JapaneseName = "重要度";
            this.Importance.ListCode = "code";
            this.Importance.ListField = "value1";
            this.Importance.ListOrderBy = "code";
            this.Importance.ListTable = "systems";
            this.Importance.ListWhere = "system_id = 'IMPORTANCE'";
            this.Importance.Location = new System.Drawing.Point(200, 80);
            this.Importance.Name = "Importance";
            this.Importance.Size = new System.Drawing.Size(128, 24);
            this.Importance.TabIndex = 1;
            this.Importance.ValidatesPresenceOf = true;
            // 
            // Todo_Name
            // 
            this.Todo_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Todo_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Todo_Name.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Todo_Name.JapaneseName = "件名";
            this.Todo_Name.Location = new System.Drawing.Point(200, 123);
            this.Todo_Name.MaxLength = 50;
            this.Todo_Name.Name = "Todo_Name";
            this.Todo_Name.NumChk = false;
            this.Todo_Name.Size = new System.Drawing.Size(716, 23);
            this.Todo_Name.TabIndex = 2;
            this.Todo_Name.ValidatesPresenceOf = true;
            // 
            // Add_Time
            // 
            this.Add_Time.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Add_Time.Location = new System.Drawing.Point(200, 166);
            this.Add_Time.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Add_Time.Name = "Add_Time";
            this.Add_Time.Size = new System.Drawing.Size(100, 23);
            this.Add_Time.TabIndex = 3;
            // 
            // Message_Flg
            // 
            this.Message_Flg.AutoSize = true;
            this.Message_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.Message_Flg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Message_Flg.Location = new System.Drawing.Point(200, 210);
            this.Message_Flg.Name = "Message_Flg";
            this.Message_Flg.Size = new System.Drawing.Size(61, 20);
            this.Message_Flg.TabIndex = 4;
            this.Message_Flg.Text = "メッセージ";
            this.Message_Flg.UseVisualStyleBackColor = true;
            // 
            // Mail_Flg
            // 
            this.Mail_Flg.AutoSize = true;
            this.Mail_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.Mail_Flg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Mail_Flg.Location = new System.Drawing.Point(340, 210);
            this.Mail_Flg.Name = "Mail_Flg";
            this.Mail_Flg.Size = new System.Drawing.Size(61, 20);
            this.Mail_Flg.TabIndex = 5;
            this.Mail_Flg.Text = "メール";
            this.Mail_Flg.UseVisualStyleBackColor = true;
            // 
            // WorksDetailEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Name = "WorksDetailEditForm";
            this.Text = "WorksDetailEditForm";
            this.Load += new System.EventHandler(this.WorksDetailEditForm_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EllaRia.UI.Controls.BMLabel lblSort_No;
        private EllaRia.UI.Controls.BMLabel lblImportance;
        private EllaRia.UI.Controls.BMLabel lblTodo_Name;
        private EllaRia.UI.Controls.BMLabel lblAdd_Time;
        private EllaRia.UI.Controls.BMLabel lblFlg;
        private EllaRia.UI.Controls.BMNumericUpDown Sort_No;
        private EllaRia.UI.Controls.BMComboBox Importance;
        private EllaRia.UI.Controls.BMTextBox Todo_Name;
        private EllaRia.UI.Controls.BMNumericUpDown Add_Time;
        private EllaRia.UI.Controls.BMCheckBox Message_Flg;
        private EllaRia.UI.Controls.BMCheckBox Mail_Flg;
    }
}
