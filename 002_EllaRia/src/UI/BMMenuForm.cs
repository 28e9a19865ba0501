/*
 * Menu form built on the small base form, with sixteen BMButtons laid out in a four-by-four grid.
 * Every button is created disabled, with no text and no click handler. The buttons are protected
 * fields so that derived forms can enable, label and wire the ones they use. The constructor
 * replaces the title that the base form set.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using EllaRia.UI.Controls;

namespace EllaRia.UI
{
    public class BMMenuForm : BMBaseSmallForm
    {

        private System.ComponentModel.IContainer components;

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
            this.btnMenu16 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu15 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu14 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu13 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu7 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu12 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu6 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu11 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu5 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu10 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu4 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu9 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu3 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu8 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu2 = new EllaRia.UI.Controls.BMButton();
            this.btnMenu1 = new EllaRia.UI.Controls.BMButton();
            this.SuspendLayout();
            // 
            // btnMenu16
            // 
            this.btnMenu16.Enabled = false;
            this.btnMenu16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu16.Location = new System.Drawing.Point(496, 341);
            this.btnMenu16.Name = "btnMenu16";
            this.btnMenu16.Size = new System.Drawing.Size(100, 67);
            this.btnMenu16.TabIndex = 21;
            this.btnMenu16.UseVisualStyleBackColor = true;
            // 
            // btnMenu15
            // 
            this.btnMenu15.Enabled = false;
            this.btnMenu15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu15.Location = new System.Drawing.Point(496, 268);
            this.btnMenu15.Name = "btnMenu15";
            this.btnMenu15.Size = new System.Drawing.Size(100, 67);
            this.btnMenu15.TabIndex = 20;
            this.btnMenu15.UseVisualStyleBackColor = true;
            // 
            // btnMenu14
            // 
            this.btnMenu14.Enabled = false;
            this.btnMenu14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu14.Location = new System.Drawing.Point(496, 195);
            this.btnMenu14.Name = "btnMenu14";
            this.btnMenu14.Size = new System.Drawing.Size(100, 67);
            this.btnMenu14.TabIndex = 15;
            this.btnMenu14.UseVisualStyleBackColor = true;
            // 
            // btnMenu13
            // 
            this.btnMenu13.Enabled = false;
            this.btnMenu13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu13.Location = new System.Drawing.Point(496, 122);
            this.btnMenu13.Name = "btnMenu13";
            this.btnMenu13.Size = new System.Drawing.Size(100, 67);
            this.btnMenu13.TabIndex = 14;
            this.btnMenu13.UseVisualStyleBackColor = true;
            // 
            // btnMenu7
            // 
            this.btnMenu7.Enabled = false;
            this.btnMenu7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu7.Location = new System.Drawing.Point(284, 268);
            this.btnMenu7.Name = "btnMenu7";
            this.btnMenu7.Size = new System.Drawing.Size(100, 67);
            this.btnMenu7.TabIndex = 19;
            this.btnMenu7.UseVisualStyleBackColor = true;
            // 
            // btnMenu12
            // 
            this.btnMenu12.Enabled = false;
            this.btnMenu12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu12.Location = new System.Drawing.Point(390, 341);
            this.btnMenu12.Name = "btnMenu12";
            this.btnMenu12.Size = new System.Drawing.Size(100, 67);
            this.btnMenu12.TabIndex = 18;
            this.btnMenu12.UseVisualStyleBackColor = true;
            // 
            // btnMenu6
            // 
            this.btnMenu6.Enabled = false;
            this.btnMenu6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu6.Location = new System.Drawing.Point(284, 195);
            this.btnMenu6.Name = "btnMenu6";
            this.btnMenu6.Size = new System.Drawing.Size(100, 67);
            this.btnMenu6.TabIndex = 17;
            this.btnMenu6.UseVisualStyleBackColor = true;
            // 
            // btnMenu11
            // 
            this.btnMenu11.Enabled = false;
            this.btnMenu11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu11.Location = new System.Drawing.Point(390, 268);
            this.btnMenu11.Name = "btnMenu11";
            this.btnMenu11.Size = new System.Drawing.Size(100, 67);
            this.btnMenu11.TabIndex = 16;
            this.btnMenu11.UseVisualStyleBackColor = true;
            // 
            // btnMenu5
            // 
            this.btnMenu5.Enabled = false;
            this.btnMenu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu5.Location = new System.Drawing.Point(284, 122);
            this.btnMenu5.Name = "btnMenu5";
            this.btnMenu5.Size = new System.Drawing.Size(100, 67);
            this.btnMenu5.TabIndex = 8;
            this.btnMenu5.UseVisualStyleBackColor = true;
            // 
            // btnMenu10
            // 
            this.btnMenu10.Enabled = false;
            this.btnMenu10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu10.Location = new System.Drawing.Point(390, 195);
            this.btnMenu10.Name = "btnMenu10";
            this.btnMenu10.Size = new System.Drawing.Size(100, 67);
            this.btnMenu10.TabIndex = 7;
            this.btnMenu10.UseVisualStyleBackColor = true;
            // 
            // btnMenu4
            // 
            this.btnMenu4.Enabled = false;
            this.btnMenu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu4.Location = new System.Drawing.Point(178, 341);
            this.btnMenu4.Name = "btnMenu4";
            this.btnMenu4.Size = new System.Drawing.Size(100, 67);
            this.btnMenu4.TabIndex = 6;
            this.btnMenu4.UseVisualStyleBackColor = true;
            // 
            // btnMenu9
            // 
            this.btnMenu9.Enabled = false;
            this.btnMenu9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu9.Location = new System.Drawing.Point(390, 122);
            this.btnMenu9.Name = "btnMenu9";
            this.btnMenu9.Size = new System.Drawing.Size(100, 67);
            this.btnMenu9.TabIndex = 9;
            this.btnMenu9.UseVisualStyleBackColor = true;
            // 
            // btnMenu3
            // 
            this.btnMenu3.Enabled = false;
            this.btnMenu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu3.Location = new System.Drawing.Point(178, 268);
            this.btnMenu3.Name = "btnMenu3";
            this.btnMenu3.Size = new System.Drawing.Size(100, 67);
            this.btnMenu3.TabIndex = 12;
            this.btnMenu3.UseVisualStyleBackColor = true;
            // 
            // btnMenu8
            // 
            this.btnMenu8.Enabled = false;
            this.btnMenu8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu8.Location = new System.Drawing.Point(284, 341);
            this.btnMenu8.Name = "btnMenu8";
            this.btnMenu8.Size = new System.Drawing.Size(100, 67);
            this.btnMenu8.TabIndex = 11;
            this.btnMenu8.UseVisualStyleBackColor = true;
            // 
            // btnMenu2
            // 
            this.btnMenu2.Enabled = false;
            this.btnMenu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu2.Location = new System.Drawing.Point(178, 195);
            this.btnMenu2.Name = "btnMenu2";
            this.btnMenu2.Size = new System.Drawing.Size(100, 67);
            this.btnMenu2.TabIndex = 10;
            this.btnMenu2.UseVisualStyleBackColor = true;
            // 
            // btnMenu1
            // 
            this.btnMenu1.Enabled = false;
            this.btnMenu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMenu1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMenu1.Location = new System.Drawing.Point(178, 122);
            this.btnMenu1.Name = "btnMenu1";
            this.btnMenu1.Size = new System.Drawing.Size(100, 67);
            this.btnMenu1.TabIndex = 13;
            this.btnMenu1.UseVisualStyleBackColor = true;
            // 
            // BMMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 446);
            this.Controls.Add(this.btnMenu16);
            this.Controls.Add(this.btnMenu15);
            this.Controls.Add(this.btnMenu14);
            this.Controls.Add(this.btnMenu13);
            this.Controls.Add(this.btnMenu7);
            this.Controls.Add(this.btnMenu12);
            this.Controls.Add(this.btnMenu6);
            this.Controls.Add(this.btnMenu11);
            this.Controls.Add(this.btnMenu5);
            this.Controls.Add(this.btnMenu10);
            this.Controls.Add(this.btnMenu4);
            this.Controls.Add(this.btnMenu9);
            this.Controls.Add(this.btnMenu3);
            this.Controls.Add(this.btnMenu8);
            this.Controls.Add(this.btnMenu2);
            this.Controls.Add(this.btnMenu1);
            this.Name = "BMMenuForm";
            this.Text = "BMMenuForm";
            this.Controls.SetChildIndex(this.btnMenu1, 0);
            this.Controls.SetChildIndex(this.btnMenu2, 0);
            this.Controls.SetChildIndex(this.btnMenu8, 0);
            this.Controls.SetChildIndex(this.btnMenu3, 0);
            this.Controls.SetChildIndex(this.btnMenu9, 0);
            this.Controls.SetChildIndex(this.btnMenu4, 0);
            this.Controls.SetChildIndex(this.btnMenu10, 0);
            this.Controls.SetChildIndex(this.btnMenu5, 0);
            this.Controls.SetChildIndex(this.btnMenu11, 0);
            this.Controls.SetChildIndex(this.btnMenu6, 0);
            this.Controls.SetChildIndex(this.btnMenu12, 0);
            this.Controls.SetChildIndex(this.btnMenu7, 0);
            this.Controls.SetChildIndex(this.btnMenu13, 0);
            this.Controls.SetChildIndex(this.btnMenu14, 0);
            this.Controls.SetChildIndex(this.btnMenu15, 0);
            this.Controls.SetChildIndex(this.btnMenu16, 0);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The numbering runs down the columns. btnMenu1–4 fill x=178 at y=122, 195, 268 and 341;
        /// btnMenu5–8 sit at x=284, 9–12 at x=390, and 13–16 at x=496. Each button is 100×67 with a
        /// 6-pixel gap.
        /// </summary>
        protected BMButton btnMenu16;
        protected BMButton btnMenu15;
        protected BMButton btnMenu14;
        protected BMButton btnMenu13;
        protected BMButton btnMenu7;
        protected BMButton btnMenu12;
        protected BMButton btnMenu6;
        protected BMButton btnMenu11;
        protected BMButton btnMenu5;
        protected BMButton btnMenu10;
        protected BMButton btnMenu4;
        protected BMButton btnMenu9;
        protected BMButton btnMenu3;
        protected BMButton btnMenu8;
        protected BMButton btnMenu2;
        protected BMButton btnMenu1;

        public BMMenuForm()
        {
            InitializeComponent();

            this.lblFormTitle.Text = "歳三 メニュー画面";
        }
    }
}
