namespace EllaRia.UI
{
    partial class BMBaseLogicForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTitle1 = new System.Windows.Forms.Panel();
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.panelTitle2 = new System.Windows.Forms.Panel();
            this.btnF12 = new EllaRia.UI.Controls.BMButton();
            this.btnF11 = new EllaRia.UI.Controls.BMButton();
            this.btnF8 = new EllaRia.UI.Controls.BMButton();
            this.btnF7 = new EllaRia.UI.Controls.BMButton();
            this.btnF10 = new EllaRia.UI.Controls.BMButton();
            this.btnF4 = new EllaRia.UI.Controls.BMButton();
            this.btnF6 = new EllaRia.UI.Controls.BMButton();
            this.btnF9 = new EllaRia.UI.Controls.BMButton();
            this.btnF3 = new EllaRia.UI.Controls.BMButton();
            this.btnF5 = new EllaRia.UI.Controls.BMButton();
            this.btnF2 = new EllaRia.UI.Controls.BMButton();
            this.btnF1 = new EllaRia.UI.Controls.BMButton();
            this.panelTitle1.SuspendLayout();
            this.panelTitle2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle1
            // 
            this.panelTitle1.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTitle1.Controls.Add(this.lblFormTitle);
            this.panelTitle1.Location = new System.Drawing.Point(0, 0);
            this.panelTitle1.Name = "panelTitle1";
            this.panelTitle1.Size = new System.Drawing.Size(1021, 53);
            this.panelTitle1.TabIndex = 5;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.Font = new System.Drawing.Font("CRバジョカ廉書体", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFormTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFormTitle.Location = new System.Drawing.Point(11, 12);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(335, 27);
            this.lblFormTitle.TabIndex = 1;
            this.lblFormTitle.Text = "歳三 ベースロジック 画面";
            // 
            // panelTitle2
            // 
            this.panelTitle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTitle2.Controls.Add(this.btnF12);
            this.panelTitle2.Controls.Add(this.btnF11);
            this.panelTitle2.Controls.Add(this.btnF8);
            this.panelTitle2.Controls.Add(this.btnF7);
            this.panelTitle2.Controls.Add(this.btnF10);
            this.panelTitle2.Controls.Add(this.btnF4);
            this.panelTitle2.Controls.Add(this.btnF6);
            this.panelTitle2.Controls.Add(this.btnF9);
            this.panelTitle2.Controls.Add(this.btnF3);
            this.panelTitle2.Controls.Add(this.btnF5);
            this.panelTitle2.Controls.Add(this.btnF2);
            this.panelTitle2.Controls.Add(this.btnF1);
            this.panelTitle2.Location = new System.Drawing.Point(0, 676);
            this.panelTitle2.Name = "panelTitle2";
            this.panelTitle2.Size = new System.Drawing.Size(1021, 38);
            this.panelTitle2.TabIndex = 6;
            // 
            // btnF12
            // 
            this.btnF12.Enabled = false;
            this.btnF12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF12.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF12.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF12.Location = new System.Drawing.Point(936, 3);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(77, 30);
            this.btnF12.TabIndex = 12;
            this.btnF12.Text = "閉じる";
            this.btnF12.UseVisualStyleBackColor = true;
            this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
            // 
            // btnF11
            // 
            this.btnF11.Enabled = false;
            this.btnF11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF11.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF11.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF11.Location = new System.Drawing.Point(853, 3);
            this.btnF11.Name = "btnF11";
            this.btnF11.Size = new System.Drawing.Size(77, 30);
            this.btnF11.TabIndex = 12;
            this.btnF11.UseVisualStyleBackColor = true;
            this.btnF11.Click += new System.EventHandler(this.btnF11_Click);
            // 
            // btnF8
            // 
            this.btnF8.Enabled = false;
            this.btnF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF8.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF8.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF8.Location = new System.Drawing.Point(594, 3);
            this.btnF8.Name = "btnF8";
            this.btnF8.Size = new System.Drawing.Size(77, 30);
            this.btnF8.TabIndex = 12;
            this.btnF8.UseVisualStyleBackColor = true;
            this.btnF8.Click += new System.EventHandler(this.btnF8_Click);
            // 
            // btnF7
            // 
            this.btnF7.Enabled = false;
            this.btnF7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF7.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF7.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF7.Location = new System.Drawing.Point(511, 3);
            this.btnF7.Name = "btnF7";
            this.btnF7.Size = new System.Drawing.Size(77, 30);
            this.btnF7.TabIndex = 12;
            this.btnF7.UseVisualStyleBackColor = true;
            this.btnF7.Click += new System.EventHandler(this.btnF7_Click);
            // 
            // btnF10
            // 
            this.btnF10.Enabled = false;
            this.btnF10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF10.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF10.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF10.Location = new System.Drawing.Point(770, 3);
            this.btnF10.Name = "btnF10";
            this.btnF10.Size = new System.Drawing.Size(77, 30);
            this.btnF10.TabIndex = 12;
            this.btnF10.UseVisualStyleBackColor = true;
            this.btnF10.Click += new System.EventHandler(this.btnF10_Click);
            // 
            // btnF4
            // 
            this.btnF4.Enabled = false;
            this.btnF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF4.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF4.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF4.Location = new System.Drawing.Point(252, 3);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(77, 30);
            this.btnF4.TabIndex = 12;
            this.btnF4.UseVisualStyleBackColor = true;
            this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // btnF6
            // 
            this.btnF6.Enabled = false;
            this.btnF6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF6.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF6.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF6.Location = new System.Drawing.Point(428, 3);
            this.btnF6.Name = "btnF6";
            this.btnF6.Size = new System.Drawing.Size(77, 30);
            this.btnF6.TabIndex = 12;
            this.btnF6.UseVisualStyleBackColor = true;
            this.btnF6.Click += new System.EventHandler(this.btnF6_Click);
            // 
            // btnF9
            // 
            this.btnF9.Enabled = false;
            this.btnF9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF9.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF9.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF9.Location = new System.Drawing.Point(687, 3);
            this.btnF9.Name = "btnF9";
            this.btnF9.Size = new System.Drawing.Size(77, 30);
            this.btnF9.TabIndex = 12;
            this.btnF9.UseVisualStyleBackColor = true;
            this.btnF9.Click += new System.EventHandler(this.btnF9_Click);
            // 
            // btnF3
            // 
            this.btnF3.Enabled = false;
            this.btnF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF3.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF3.Location = new System.Drawing.Point(169, 3);
            this.btnF3.Name = "btnF3";
            this.btnF3.Size = new System.Drawing.Size(77, 30);
            this.btnF3.TabIndex = 12;
            this.btnF3.UseVisualStyleBackColor = true;
            this.btnF3.Click += new System.EventHandler(this.btnF3_Click);
            // 
            // btnF5
            // 
            this.btnF5.Enabled = false;
            this.btnF5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF5.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF5.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF5.Location = new System.Drawing.Point(345, 3);
            this.btnF5.Name = "btnF5";
            this.btnF5.Size = new System.Drawing.Size(77, 30);
            this.btnF5.TabIndex = 12;
            this.btnF5.UseVisualStyleBackColor = true;
            this.btnF5.Click += new System.EventHandler(this.btnF5_Click);
            // 
            // btnF2
            // 
            this.btnF2.Enabled = false;
            this.btnF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF2.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF2.Location = new System.Drawing.Point(86, 3);
            this.btnF2.Name = "btnF2";
            this.btnF2.Size = new System.Drawing.Size(77, 30);
            this.btnF2.TabIndex = 12;
            this.btnF2.UseVisualStyleBackColor = true;
            this.btnF2.Click += new System.EventHandler(this.btnF2_Click);
            // 
            // btnF1
            // 
            this.btnF1.Enabled = false;
            this.btnF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnF1.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnF1.Location = new System.Drawing.Point(3, 3);
            this.btnF1.Name = "btnF1";
            this.btnF1.Size = new System.Drawing.Size(77, 30);
            this.btnF1.TabIndex = 12;
            this.btnF1.UseVisualStyleBackColor = true;
            this.btnF1.Click += new System.EventHandler(this.btnF1_Click);
            // 
            // BMBaseLogicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.panelTitle2);
            this.Controls.Add(this.panelTitle1);
            this.KeyPreview = true;
            this.Name = "BMBaseLogicForm";
            this.Text = "BMBaseLogicForm";
            this.Load += new System.EventHandler(this.BMBaseLogicForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BMBaseLogicForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BMBaseLogicForm_KeyDown);
            this.panelTitle1.ResumeLayout(false);
            this.panelTitle1.PerformLayout();
            this.panelTitle2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTitle1;
        private System.Windows.Forms.Panel panelTitle2;
        protected System.Windows.Forms.Label lblFormTitle;
        protected EllaRia.UI.Controls.BMButton btnF1;
        protected EllaRia.UI.Controls.BMButton btnF4;
        protected EllaRia.UI.Controls.BMButton btnF3;
        protected EllaRia.UI.Controls.BMButton btnF2;
        protected EllaRia.UI.Controls.BMButton btnF12;
        protected EllaRia.UI.Controls.BMButton btnF11;
        protected EllaRia.UI.Controls.BMButton btnF8;
        protected EllaRia.UI.Controls.BMButton btnF7;
        protected EllaRia.UI.Controls.BMButton btnF10;
        protected EllaRia.UI.Controls.BMButton btnF6;
        protected EllaRia.UI.Controls.BMButton btnF9;
        protected EllaRia.UI.Controls.BMButton btnF5;
    }
}
