using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EllaRia.Common;
using TodoApplication.Data;


namespace TodoApplication.UI.Forms
{
    /// <summary>
    /// カテゴリー画面
    /// </summary>
    partial class CategoryListForm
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
            this.lblSearch1value = new EllaRia.UI.Controls.BMLabel();
            this.cmdSearch1 = new EllaRia.UI.Controls.BMComboBox();
            this.txtSearch2 = new EllaRia.UI.Controls.BMTextBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Size = new System.Drawing.Size(87, 16);
            this.lblSearch1.Text = "カテゴリー名";
            this.lblFormTitle.Size = new System.Drawing.Size(227, 27);
            this.lblFormTitle.Text = "カテゴリー 一覧画面";
            // 
            // lblSearch1value
            // 
            this.lblSearch1value.AutoSize = true;
            this.lblSearch1value.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch1value.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch1value.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch1value.Location = new System.Drawing.Point(167, 206);
            this.lblSearch1value.Name = "lblSearch1value";
            this.lblSearch1value.Size = new System.Drawing.Size(50, 16);
            this.lblSearch1value.TabIndex = 60;
            this.lblSearch1value.Text = "ユーザ";
            this.lblSearch1value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearch1value.Visible = false;
            // 
            // cmdSearch1
            // 
            this.cmdSearch1.Code = "";
            this.cmdSearch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch1.FormattingEnabled = true;
            this.cmdSearch1.JapaneseName = "ユーザID";
            this.cmdSearch1.ListCode = "user_id";
            this.cmdSearch1.ListField = "user_name";
            this.cmdSearch1.ListOrderBy = null;
            this.cmdSearch1.ListTable = "users";
            this.cmdSearch1.ListWhere = "use_flg = true AND del_flg = false";
            this.cmdSearch1.Location = new System.Drawing.Point(170, 201);
            this.cmdSearch1.Name = "cmdSearch1";
            this.cmdSearch1.Size = new System.Drawing.Size(128, 24);
            this.cmdSearch1.TabIndex = 58;
            this.cmdSearch1.ValidatesPresenceOf = true;
            this.cmdSearch1.Visible = false;
            // 
            // txtSearch2
            // 
            this.txtSearch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch2.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.StandardLat;
            this.txtSearch2.JapaneseName = "ID";
            this.txtSearch2.Location = new System.Drawing.Point(170, 113);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.NumChk = false;
            this.txtSearch2.Size = new System.Drawing.Size(149, 23);
            this.txtSearch2.TabIndex = 59;
            this.txtSearch2.ValidatesPresenceOf = false;
            // 
            // CategoryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.lblSearch1value);
            this.Controls.Add(this.cmdSearch1);
            this.Controls.Add(this.txtSearch2);
            this.Name = "CategoryListForm";
            this.Text = "CategoryListForm";
            this.Load += new System.EventHandler(this.Form_Load);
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
            this.Controls.SetChildIndex(this.txtSearch2, 0);
            this.Controls.SetChildIndex(this.cmdSearch1, 0);
            this.Controls.SetChildIndex(this.lblSearch1value, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 検索項目lblSearch1value
        /// </summary>
        private EllaRia.UI.Controls.BMLabel lblSearch1value;

        /// <summary>
        /// 検索項目cmdSearch1
        /// </summary>
        private EllaRia.UI.Controls.BMComboBox cmdSearch1;

        /// <summary>
        /// 検索項目txtSearch2
        /// </summary>
        protected EllaRia.UI.Controls.BMTextBox txtSearch2;
    }
}
