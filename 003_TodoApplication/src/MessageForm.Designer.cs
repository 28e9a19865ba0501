namespace TodoApplication
{
    partial class MessageForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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
            this.cmdOK = new EllaRia.UI.Controls.BMButton();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.txtSystemName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Enabled = false;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdOK.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.cmdOK.Location = new System.Drawing.Point(197, 232);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(83, 42);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.SteelBlue;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMessage.ForeColor = System.Drawing.Color.PowderBlue;
            this.txtMessage.Location = new System.Drawing.Point(28, 58);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(418, 157);
            this.txtMessage.TabIndex = 2;
            this.txtMessage.Text = "メッセージ";
            this.txtMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSystemName
            // 
            this.txtSystemName.BackColor = System.Drawing.Color.SteelBlue;
            this.txtSystemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSystemName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSystemName.ForeColor = System.Drawing.Color.PowderBlue;
            this.txtSystemName.Location = new System.Drawing.Point(28, 22);
            this.txtSystemName.Multiline = true;
            this.txtSystemName.Name = "txtSystemName";
            this.txtSystemName.ReadOnly = true;
            this.txtSystemName.Size = new System.Drawing.Size(418, 30);
            this.txtSystemName.TabIndex = 1;
            this.txtSystemName.Text = "システム名";
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 295);
            this.Controls.Add(this.txtSystemName);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MessageForm";
            this.Opacity = 0.95;
            this.ShowIcon = false;
            this.Text = "ToDoメッセージ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// OKボタン
        /// </summary>
        private EllaRia.UI.Controls.BMButton cmdOK;

        /// <summary>
        /// メッセージ
        /// </summary>
        private System.Windows.Forms.TextBox txtMessage;

        /// <summary>
        /// システム名
        /// </summary>
        private System.Windows.Forms.TextBox txtSystemName;
    }
}
