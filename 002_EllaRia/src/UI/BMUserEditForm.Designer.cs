namespace EllaRia.UI
{
    partial class BMUserEditForm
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
            this.lblUser_Id = new EllaRia.UI.Controls.BMLabel();
            this.lblUser_Name = new EllaRia.UI.Controls.BMLabel();
            this.lblLogin_Password = new EllaRia.UI.Controls.BMLabel();
            this.lblAuthority_Id = new EllaRia.UI.Controls.BMLabel();
            this.lblUse_Flg = new EllaRia.UI.Controls.BMLabel();
            this.User_Id = new EllaRia.UI.Controls.BMTextBox();
            this.User_Name = new EllaRia.UI.Controls.BMTextBox();
            this.Login_Password = new EllaRia.UI.Controls.BMTextBox();
            this.Authority_Id = new EllaRia.UI.Controls.BMComboBox();
            this.Use_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.Use_Flg);
            this.panel.Controls.Add(this.Authority_Id);
            this.panel.Controls.Add(this.Login_Password);
            this.panel.Controls.Add(this.User_Name);
            this.panel.Controls.Add(this.User_Id);
            this.panel.Controls.Add(this.lblUse_Flg);
            this.panel.Controls.Add(this.lblAuthority_Id);
            this.panel.Controls.Add(this.lblLogin_Password);
            this.panel.Controls.Add(this.lblUser_Name);
            this.panel.Controls.Add(this.lblUser_Id);
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(194, 27);
            this.lblFormTitle.Text = "ユーザ 編集画面";
            // 
            // lblUser_Id
            // 
            this.lblUser_Id.AutoSize = true;
            this.lblUser_Id.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUser_Id.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblUser_Id.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUser_Id.Location = new System.Drawing.Point(37, 40);
            this.lblUser_Id.Name = "lblUser_Id";
            this.lblUser_Id.Size = new System.Drawing.Size(66, 16);
            this.lblUser_Id.TabIndex = 10;
            this.lblUser_Id.Text = "ユーザID";
            // 
            // lblUser_Name
            // 
            this.lblUser_Name.AutoSize = true;
            this.lblUser_Name.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUser_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblUser_Name.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUser_Name.Location = new System.Drawing.Point(37, 83);
            this.lblUser_Name.Name = "lblUser_Name";
            this.lblUser_Name.Size = new System.Drawing.Size(66, 16);
            this.lblUser_Name.TabIndex = 11;
            this.lblUser_Name.Text = "ユーザ名";
            // 
            // lblLogin_Password
            // 
            this.lblLogin_Password.AutoSize = true;
            this.lblLogin_Password.BackColor = System.Drawing.Color.PowderBlue;
            this.lblLogin_Password.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblLogin_Password.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLogin_Password.Location = new System.Drawing.Point(37, 126);
            this.lblLogin_Password.Name = "lblLogin_Password";
            this.lblLogin_Password.Size = new System.Drawing.Size(79, 16);
            this.lblLogin_Password.TabIndex = 12;
            this.lblLogin_Password.Text = "パスワード";
            // 
            // lblAuthority_Id
            // 
            this.lblAuthority_Id.AutoSize = true;
            this.lblAuthority_Id.BackColor = System.Drawing.Color.PowderBlue;
            this.lblAuthority_Id.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblAuthority_Id.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAuthority_Id.Location = new System.Drawing.Point(37, 169);
            this.lblAuthority_Id.Name = "lblAuthority_Id";
            this.lblAuthority_Id.Size = new System.Drawing.Size(42, 16);
            this.lblAuthority_Id.TabIndex = 13;
            this.lblAuthority_Id.Text = "権限";
            // 
            // lblUse_Flg
            // 
            this.lblUse_Flg.AutoSize = true;
            this.lblUse_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUse_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblUse_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUse_Flg.Location = new System.Drawing.Point(37, 212);
            this.lblUse_Flg.Name = "lblUse_Flg";
            this.lblUse_Flg.Size = new System.Drawing.Size(79, 16);
            this.lblUse_Flg.TabIndex = 14;
            this.lblUse_Flg.Text = "使用フラグ";
            // 
            // User_Id
            // 
            this.User_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.User_Id.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.User_Id.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.User_Id.JapaneseName = "ユーザID";
            this.User_Id.Location = new System.Drawing.Point(200, 37);
            this.User_Id.MaxLength = 10;
            this.User_Id.Name = "User_Id";
            this.User_Id.NumChk = false;
            this.User_Id.Size = new System.Drawing.Size(150, 23);
            this.User_Id.TabIndex = 0;
            this.User_Id.ValidatesPresenceOf = true;
            // 
            // User_Name
            // 
            this.User_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.User_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.User_Name.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.User_Name.JapaneseName = "ユーザ名";
            this.User_Name.Location = new System.Drawing.Point(200, 80);
            this.User_Name.MaxLength = 50;
            this.User_Name.Name = "User_Name";
            this.User_Name.NumChk = false;
            this.User_Name.Size = new System.Drawing.Size(300, 23);
            this.User_Name.TabIndex = 1;
            this.User_Name.ValidatesPresenceOf = true;
            // 
            // Login_Password
            // 
            this.Login_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Login_Password.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Login_Password.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.Login_Password.JapaneseName = "パスワード";
            this.Login_Password.Location = new System.Drawing.Point(200, 123);
            this.Login_Password.MaxLength = 20;
            this.Login_Password.Name = "Login_Password";
            this.Login_Password.NumChk = false;
            this.Login_Password.PasswordChar = '*';
            this.Login_Password.Size = new System.Drawing.Size(150, 23);
            this.Login_Password.TabIndex = 2;
            this.Login_Password.ValidatesPresenceOf = true;
            // 
            // Authority_Id
            // 
            this.Authority_Id.Code = "";
            this.Authority_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Authority_Id.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Authority_Id.FormattingEnabled = true;
            this.Authority_Id.JapaneseName = "権限";
            this.Authority_Id.ListCode = "code";
            this.Authority_Id.ListField = "value1";
            this.Authority_Id.ListOrderBy = "code";
            this.Authority_Id.ListTable = "systems";
            this.Authority_Id.ListWhere = "system_id = 'AUTHORITY'";
            this.Authority_Id.Location = new System.Drawing.Point(200, 166);
            this.Authority_Id.Name = "Authority_Id";
            this.Authority_Id.Size = new System.Drawing.Size(150, 24);
            this.Authority_Id.TabIndex = 3;
            this.Authority_Id.ValidatesPresenceOf = true;
            // 
            // Use_Flg
            // 
            this.Use_Flg.AutoSize = true;
            this.Use_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.Use_Flg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Use_Flg.Location = new System.Drawing.Point(200, 210);
            this.Use_Flg.Name = "Use_Flg";
            this.Use_Flg.Size = new System.Drawing.Size(61, 20);
            this.Use_Flg.TabIndex = 4;
            this.Use_Flg.Text = "使用";
            this.Use_Flg.UseVisualStyleBackColor = true;
            // 
            // BMUserEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Name = "BMUserEditForm";
            this.Text = "BMUserEditForm";
            this.Load += new System.EventHandler(this.BMUserEditForm_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EllaRia.UI.Controls.BMLabel lblUser_Id;
        private EllaRia.UI.Controls.BMLabel lblUser_Name;
        private EllaRia.UI.Controls.BMLabel lblLogin_Password;
        private EllaRia.UI.Controls.BMLabel lblAuthority_Id;
        private EllaRia.UI.Controls.BMLabel lblUse_Flg;
        private EllaRia.UI.Controls.BMTextBox User_Id;
        private EllaRia.UI.Controls.BMTextBox User_Name;
        private EllaRia.UI.Controls.BMTextBox Login_Password;
        private EllaRia.UI.Controls.BMComboBox Authority_Id;
        private EllaRia.UI.Controls.BMCheckBox Use_Flg;
    }
}
