namespace EllaRia.UI
{
    partial class BMBaseEditForm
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
            this.panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFormTitle.Size = new System.Drawing.Size(176, 27);
            this.lblFormTitle.Text = "XXX 編集画面";
            // 
            // btnF9
            // 
            this.btnF9.Text = "保存";
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.Location = new System.Drawing.Point(4, 59);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1003, 611);
            this.panel.TabIndex = 36;
            // 
            // BMBaseEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.panel);
            this.Name = "BMBaseEditForm";
            this.Text = "BMEditForm";
            this.Controls.SetChildIndex(this.panel, 0);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panel;
    }
}
