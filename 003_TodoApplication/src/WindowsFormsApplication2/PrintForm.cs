/*
 * Draws a fixed page in print preview: the button attaches printDocument1 to a maximized preview
 * dialog, which raises PrintPage to draw underlined text and three rectangles laid out in
 * millimetres.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class PrintForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public PrintForm() {
            InitializeComponent();
        }

        /// <summary>
        /// PageUnit is set first, so every coordinate and size below is in millimetres.
        /// </summary>
        void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //印刷時の単位指定
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

            //印刷物に描画
            using (System.Drawing.Font font = new System.Drawing.Font("Arial", 36, System.Drawing.FontStyle.Underline))
            {
                // The font size stays in points, so the PageUnit change does not rescale it; the
                // text's top-left corner sits 100 mm from the left and top.
                e.Graphics.DrawString("Visual C#", 
                        font, 
                        System.Drawing.Brushes.Blue, 100, 100);
            }
            // The outer box spans 20 to 190 mm across and 20 to 270 mm down.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, 20, 20, 170, 250);
            // Two 50 by 10 mm cells sit along the outer box's top edge, from 20 to 70 mm and from
            // 70 to 120 mm, sharing the edge at 70.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, 20, 20, 50, 10);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, 70, 20, 50, 10);
        }

        /// <summary>
        /// button1のクリックイベントを処理します。
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            //プレビューするドキュメントを指定
            this.printPreviewDialog1.Document = this.printDocument1;
            //ウィンドウを最大化
            this.printPreviewDialog1.WindowState = FormWindowState.Maximized;
            //プリントプレビューダイアログを表示              
            this.printPreviewDialog1.ShowDialog();
        }
        #region Windows Form Designer generated code
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintForm));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.button1 = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(101, 152);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 38);
            this.button1.TabIndex = 0;
            this.button1.Text = "印刷";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.button1);
            this.Name = "PrintForm";
            this.Text = "PrintForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
