namespace EllaRia.UI
{
	partial class BMLoginForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.txtPassword = new EllaRia.UI.Controls.BMTextBox();
			this.txtUserId = new EllaRia.UI.Controls.BMTextBox();
			this.btnEnter = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFormTitle
			// 
			this.lblFormTitle.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormTitle.Size = new System.Drawing.Size(213, 27);
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(24, 32);
			this.pictureBox.Size = new System.Drawing.Size(318, 56);
			// 
			// txtPassword
			// 
			this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassword.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.txtPassword.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
			this.txtPassword.JapaneseName = "パスワード";
			this.txtPassword.Location = new System.Drawing.Point(433, 217);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.NumChk = false;
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(132, 23);
			this.txtPassword.TabIndex = 4;
			this.toolTip.SetToolTip(this.txtPassword, "パスワードを入力してください。");
			this.txtPassword.ValidatesPresenceOf = true;
			// 
			// txtUserId
			// 
			this.txtUserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtUserId.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.txtUserId.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
			this.txtUserId.JapaneseName = "ユーザID";
			this.txtUserId.Location = new System.Drawing.Point(433, 175);
			this.txtUserId.Name = "txtUserId";
			this.txtUserId.NumChk = false;
			this.txtUserId.Size = new System.Drawing.Size(132, 23);
			this.txtUserId.TabIndex = 3;
			this.toolTip.SetToolTip(this.txtUserId, "ユーザIDを入力してください。");
			this.txtUserId.ValidatesPresenceOf = true;
			// 
			// btnEnter
			// 
			this.btnEnter.BackColor = System.Drawing.Color.SteelBlue;
			this.btnEnter.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnEnter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnEnter.Location = new System.Drawing.Point(478, 261);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(89, 39);
			this.btnEnter.TabIndex = 7;
			this.btnEnter.Text = "Enter";
			this.btnEnter.UseVisualStyleBackColor = false;
			this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label3.Location = new System.Drawing.Point(343, 219);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Password";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Matura MT Script Capitals", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.label2.Location = new System.Drawing.Point(343, 177);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "UserID";
			// 
			// BMLoginForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(622, 446);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUserId);
			this.Controls.Add(this.btnEnter);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Name = "BMLoginForm";
			this.Text = "BMLoginForm";
			this.Load += new System.EventHandler(this.BMLoginForm_Load);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.btnEnter, 0);
			this.Controls.SetChildIndex(this.txtUserId, 0);
			this.Controls.SetChildIndex(this.txtPassword, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private EllaRia.UI.Controls.BMTextBox txtPassword;
		private EllaRia.UI.Controls.BMTextBox txtUserId;
		private System.Windows.Forms.Button btnEnter;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
	}
}
