using EllaRia.Common;
namespace EllaRia.UI {
    
    
    public partial class BMUserListForm {
        
        private System.ComponentModel.IContainer components = null;
        
        private EllaRia.UI.Controls.BMTextBox txtSearch1;
        
        private EllaRia.UI.Controls.BMTextBox txtSearch2;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows フォーム デザイナで生成されたコード
        
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.txtSearch1 = new EllaRia.UI.Controls.BMTextBox();
            this.txtSearch2 = new EllaRia.UI.Controls.BMTextBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Size = new System.Drawing.Size(24, 16);
            this.lblSearch1.Text = "ID";
            // 
            // lblSearch2
            // 
            this.lblSearch2.Size = new System.Drawing.Size(42, 16);
            this.lblSearch2.Text = "名前";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(194, 27);
            this.lblFormTitle.Text = "ユーザ 一覧画面";
            // 
            // txtSearch1
            // 
            this.txtSearch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch1.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.txtSearch1.JapaneseName = "";
            this.txtSearch1.Location = new System.Drawing.Point(170, 113);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.NumChk = false;
            this.txtSearch1.Size = new System.Drawing.Size(150, 23);
            this.txtSearch1.TabIndex = 54;
            this.txtSearch1.ValidatesPresenceOf = false;
            // 
            // txtSearch2
            // 
            this.txtSearch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch2.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.txtSearch2.JapaneseName = "";
            this.txtSearch2.Location = new System.Drawing.Point(170, 157);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.NumChk = false;
            this.txtSearch2.Size = new System.Drawing.Size(150, 23);
            this.txtSearch2.TabIndex = 54;
            this.txtSearch2.ValidatesPresenceOf = false;
            // 
            // BMUserListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.txtSearch2);
            this.Controls.Add(this.txtSearch1);
            this.Name = "BMUserListForm";
            this.Load += new System.EventHandler(this.BMUserListForm_Load);
            this.Controls.SetChildIndex(this.lblSearch7, 0);
            this.Controls.SetChildIndex(this.lblSearch4, 0);
            this.Controls.SetChildIndex(this.lblSearch8, 0);
            this.Controls.SetChildIndex(this.lblSearch5, 0);
            this.Controls.SetChildIndex(this.lblSearch9, 0);
            this.Controls.SetChildIndex(this.lblSearch6, 0);
            this.Controls.SetChildIndex(this.lblSearch1, 0);
            this.Controls.SetChildIndex(this.lblSearch2, 0);
            this.Controls.SetChildIndex(this.lblSearch3, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.txtSearch1, 0);
            this.Controls.SetChildIndex(this.txtSearch2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
