/*
 * Base form with a 622×446 client area, a top panel holding lblFormTitle and pictureBox, and a
 * bottom footer panel; subclasses reuse the protected title label and set their own text.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace EllaRia.UI
{
	public class BMBaseSmallForm : BMBaseForm
	{

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label lblFormTitle;
		protected System.Windows.Forms.PictureBox pictureBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            panel1 = new System.Windows.Forms.Panel();
            pictureBox = new System.Windows.Forms.PictureBox();
            this.lblFormTitle = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(this.pictureBox);
            panel1.Controls.Add(this.lblFormTitle);
            panel1.Location = new System.Drawing.Point(-2, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(626, 114);
            panel1.TabIndex = 4;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(47, 69);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(269, 40);
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.Font = new System.Drawing.Font("CRバジョカ廉書体", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFormTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFormTitle.Location = new System.Drawing.Point(42, 39);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(241, 27);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "歳三 スモール画面";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(this.label4);
            panel2.Location = new System.Drawing.Point(-2, 419);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(626, 27);
            panel2.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(376, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 11);
            this.label4.TabIndex = 3;
            this.label4.Text = "Copyright(C) 2009 Sample Co.,Ltd. All Rights Reserved.";
            // 
            // BMBaseSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 446);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Name = "BMBaseSmallForm";
            this.Text = "歳三 ログイン";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);

		}

		public BMBaseSmallForm()
		{
			InitializeComponent();
		}
	}
}
