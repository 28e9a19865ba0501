namespace TodoApplication
{
    partial class UserSettingForm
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
            this.lblMail_Smtp = new EllaRia.UI.Controls.BMLabel();
            this.lblMail_Port = new EllaRia.UI.Controls.BMLabel();
            this.lblMail_From = new EllaRia.UI.Controls.BMLabel();
            this.lblMail_To1 = new EllaRia.UI.Controls.BMLabel();
            this.lblMail_To2 = new EllaRia.UI.Controls.BMLabel();
            this.lblMail_To3 = new EllaRia.UI.Controls.BMLabel();
            this.Mail_Smtp = new EllaRia.UI.Controls.BMTextBox();
            this.Mail_Port = new EllaRia.UI.Controls.BMNumericUpDown();
            this.Mail_From = new EllaRia.UI.Controls.BMTextBox();
            this.Mail_To1 = new EllaRia.UI.Controls.BMTextBox();
            this.Mail_To2 = new EllaRia.UI.Controls.BMTextBox();
            this.Mail_To3 = new EllaRia.UI.Controls.BMTextBox();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.Mail_To3);
            this.panel.Controls.Add(this.Mail_To2);
            this.panel.Controls.Add(this.Mail_To1);
            this.panel.Controls.Add(this.Mail_From);
            this.panel.Controls.Add(this.Mail_Port);
            this.panel.Controls.Add(this.Mail_Smtp);
            this.panel.Controls.Add(this.lblMail_To3);
            this.panel.Controls.Add(this.lblMail_To2);
            this.panel.Controls.Add(this.lblMail_To1);
            this.panel.Controls.Add(this.lblMail_From);
            this.panel.Controls.Add(this.lblMail_Port);
            this.panel.Controls.Add(this.lblMail_Smtp);
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(296, 27);
            this.lblFormTitle.Text = "ユーザ個別設定画面";
            // 
            // lblMail_Smtp
            // 
            this.lblMail_Smtp.AutoSize = true;
            this.lblMail_Smtp.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_Smtp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_Smtp.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_Smtp.Location = new System.Drawing.Point(37, 40);
            this.lblMail_Smtp.Name = "lblMail_Smtp";
            this.lblMail_Smtp.Size = new System.Drawing.Size(90, 16);
            this.lblMail_Smtp.TabIndex = 10;
            this.lblMail_Smtp.Text = "SMTPサーバ";
            // 
            // lblMail_Port
            // 
            this.lblMail_Port.AutoSize = true;
            this.lblMail_Port.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_Port.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_Port.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_Port.Location = new System.Drawing.Point(37, 83);
            this.lblMail_Port.Name = "lblMail_Port";
            this.lblMail_Port.Size = new System.Drawing.Size(50, 16);
            this.lblMail_Port.TabIndex = 11;
            this.lblMail_Port.Text = "ポート";
            // 
            // lblMail_From
            // 
            this.lblMail_From.AutoSize = true;
            this.lblMail_From.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_From.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_From.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_From.Location = new System.Drawing.Point(37, 126);
            this.lblMail_From.Name = "lblMail_From";
            this.lblMail_From.Size = new System.Drawing.Size(58, 16);
            this.lblMail_From.TabIndex = 12;
            this.lblMail_From.Text = "送信元";
            // 
            // lblMail_To1
            // 
            this.lblMail_To1.AutoSize = true;
            this.lblMail_To1.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_To1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_To1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_To1.Location = new System.Drawing.Point(37, 169);
            this.lblMail_To1.Name = "lblMail_To1";
            this.lblMail_To1.Size = new System.Drawing.Size(66, 16);
            this.lblMail_To1.TabIndex = 13;
            this.lblMail_To1.Text = "送信先1";
            // 
            // lblMail_To2
            // 
            this.lblMail_To2.AutoSize = true;
            this.lblMail_To2.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_To2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_To2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_To2.Location = new System.Drawing.Point(37, 212);
            this.lblMail_To2.Name = "lblMail_To2";
            this.lblMail_To2.Size = new System.Drawing.Size(66, 16);
            this.lblMail_To2.TabIndex = 14;
            this.lblMail_To2.Text = "送信先2";
            // 
            // lblMail_To3
            // 
            this.lblMail_To3.AutoSize = true;
            this.lblMail_To3.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_To3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_To3.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_To3.Location = new System.Drawing.Point(37, 255);
            this.lblMail_To3.Name = "lblMail_To3";
            this.lblMail_To3.Size = new System.Drawing.Size(66, 16);
            this.lblMail_To3.TabIndex = 15;
            this.lblMail_To3.Text = "送信先3";
            // 
            // Mail_Smtp
            // 
            this.Mail_Smtp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mail_Smtp.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_Smtp.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Mail_Smtp.JapaneseName = "SMTPサーバ";
            this.Mail_Smtp.Location = new System.Drawing.Point(200, 37);
            this.Mail_Smtp.MaxLength = 100;
            this.Mail_Smtp.Name = "Mail_Smtp";
            this.Mail_Smtp.NumChk = false;
            this.Mail_Smtp.Size = new System.Drawing.Size(300, 23);
            this.Mail_Smtp.TabIndex = 0;
            this.Mail_Smtp.ValidatesPresenceOf = false;
            // 
            // Mail_Port
            // 
            this.Mail_Port.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_Port.Location = new System.Drawing.Point(200, 80);
            this.Mail_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Mail_Port.Name = "Mail_Port";
            this.Mail_Port.Size = new System.Drawing.Size(100, 23);
            this.Mail_Port.TabIndex = 1;
            // 
            // Mail_From
            // 
            this.Mail_From.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mail_From.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_From.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Mail_From.JapaneseName = "送信元";
            this.Mail_From.Location = new System.Drawing.Point(200, 123);
            this.Mail_From.MaxLength = 100;
            this.Mail_From.Name = "Mail_From";
            this.Mail_From.NumChk = false;
            this.Mail_From.Size = new System.Drawing.Size(400, 23);
            this.Mail_From.TabIndex = 2;
            this.Mail_From.ValidatesPresenceOf = false;
            // 
            // Mail_To1
            // 
            this.Mail_To1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mail_To1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_To1.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Mail_To1.JapaneseName = "送信先1";
            this.Mail_To1.Location = new System.Drawing.Point(200, 166);
            this.Mail_To1.MaxLength = 100;
            this.Mail_To1.Name = "Mail_To1";
            this.Mail_To1.NumChk = false;
            this.Mail_To1.Size = new System.Drawing.Size(400, 23);
            this.Mail_To1.TabIndex = 3;
            this.Mail_To1.ValidatesPresenceOf = false;
            // 
            // Mail_To2
            // 
            this.Mail_To2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mail_To2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_To2.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Mail_To2.JapaneseName = "送信先2";
            this.Mail_To2.Location = new System.Drawing.Point(200, 209);
            this.Mail_To2.MaxLength = 100;
            this.Mail_To2.Name = "Mail_To2";
            this.Mail_To2.NumChk = false;
            this.Mail_To2.Size = new System.Drawing.Size(400, 23);
            this.Mail_To2.TabIndex = 4;
            this.Mail_To2.ValidatesPresenceOf = false;
            // 
            // Mail_To3
            // 
            this.Mail_To3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Mail_To3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Mail_To3.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Mail_To3.JapaneseName = "送信先3";
            this.Mail_To3.Location = new System.Drawing.Point(200, 252);
            this.Mail_To3.MaxLength = 100;
            this.Mail_To3.Name = "Mail_To3";
            this.Mail_To3.NumChk = false;
            this.Mail_To3.Size = new System.Drawing.Size(400, 23);
            this.Mail_To3.TabIndex = 5;
            this.Mail_To3.ValidatesPresenceOf = false;
            // 
            // UserSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Name = "UserSettingForm";
            this.Text = "UserSettingForm";
            this.Load += new System.EventHandler(this.UserSettingForm_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EllaRia.UI.Controls.BMLabel lblMail_Smtp;
        private EllaRia.UI.Controls.BMLabel lblMail_Port;
        private EllaRia.UI.Controls.BMLabel lblMail_From;
        private EllaRia.UI.Controls.BMLabel lblMail_To1;
        private EllaRia.UI.Controls.BMLabel lblMail_To2;
        private EllaRia.UI.Controls.BMLabel lblMail_To3;
        private EllaRia.UI.Controls.BMTextBox Mail_Smtp;
        private EllaRia.UI.Controls.BMNumericUpDown Mail_Port;
        private EllaRia.UI.Controls.BMTextBox Mail_From;
        private EllaRia.UI.Controls.BMTextBox Mail_To1;
        private EllaRia.UI.Controls.BMTextBox Mail_To2;
        private EllaRia.UI.Controls.BMTextBox Mail_To3;
    }
}
