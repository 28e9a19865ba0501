/*
 * Lists the detail rows that belong to one work, whose ID is passed to the constructor and kept
 * for the form's lifetime. Every search sends that ID first and the subject text second. Adding or
 * editing goes through a new WorksDetailEditForm, and AddItem fills in the work ID before the base
 * class takes over.
 */
using System;
using System.Windows.Forms;
using EllaRia.UI;
using EllaRia.Data;
using EllaRia.Common;
using EllaRia.UI.Controls;

namespace TodoApplication
{
    public class WorksDetailListForm : EllaRia.UI.BMBaseListForm
    {
        private EllaRia.UI.Controls.BMLabel bmLabel3;
        protected EllaRia.UI.Controls.BMTextBox txtSearch1;
        private System.ComponentModel.IContainer components;
        private WorksDetails Detail = new WorksDetails();  

        /// <summary>
        /// Set once in the constructor; AddItem and btnSearch_Click both read it.
        /// </summary>
        int workId;

        //引数付きの場合は明細一覧へとして明細一覧画面を表示する
        public WorksDetailListForm(int Id)
        {
            // WorkListForm passes the value from its grid column 0 as the ID of the work whose
            // details are listed.
            InitializeComponent();

            //ウインドウタイトルの設定
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            //グリッドビューの設定
            this.Grid = grdData;

            //データオブジェクトの作成
            this.DataObjects = new WorksDetails();
            // AddItem and EditItem each replace this with a new instance before calling the base
            // class, so every add or edit starts from a fresh edit form.
            this.EditForm = new WorksDetailEditForm();  //明細編集フォームのタイプをセットする

            //Form_Idの設定
            this.Form_Id = "To005";

            //カーソル名の設定
            this.DataObjects.ListCursor = "DETAILS_LIST";

            //WorkIdを保持する
            workId = Id;

            //サーチ文字の設定
            this.SearchString = new string[] { workId.ToString(),"" };

            //カラム設定
            SetGridField();
        }

        //イベントハンドラ
        //フォームロード：フォームが開くときの処理
        private void WorksDetailListForm_Load(object sender, EventArgs e)
        {
        }

        public override void AddItem()
        {
            //レコード追加前処理
            this.EditForm = new WorksDetailEditForm();  //明細編集フォームのタイプをセットする

            //データクラスオブジェクトに仕事IDをセットする
            WorksDetails.DataField data = new WorksDetails.DataField();
            data.Work_Id = this.workId;

            // This is set before base.AddItem runs, so the new detail already carries the parent
            // work's ID, e.g. 7 when this list was opened for work 7.
            this.EditForm.DataObjects.BaseField = data;

            base.AddItem();
        }
        /// <summary>
        /// イベントハンドラ(btnSearch_Click)
        /// 検索ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //検索処理
            this.SearchItem(new string[] { this.workId.ToString(), txtSearch1.Text });
        }

        public override void EditItem()
        {
            this.EditForm = new WorksDetailEditForm();  //明細編集フォームのタイプをセットする

            base.EditItem();
        }

        /// <summary>
        /// グリッドビューのヘッダー処理
        /// </summary>
        private void SetGridField()
        {
            //BMGrid.BMBaseCellと配列の親和性から順を追って明示的に
            //プロパティを指定したほうがプログラムの見通しが良くなる
            //(アクセスIDの番号指定では何を指定しているのか分からないため)
            int i = 0;
            // Column 0 is hidden and gets no header text.
            grdData.Col[i].Visible = false;

            i++;
            grdData.Col[i].Text = "仕事ID";
            grdData.Col[i].Width = 70;

            i++;
            grdData.Col[i].Text = "並び順";
            grdData.Col[i].Width = 70;

            i++;
            grdData.Col[i].Text = "";
            grdData.Col[i].Width = 30;
            // Column 3 is hidden as well, with an empty header and a width of 30.
            grdData.Col[i].Visible = false;

            i++;
            grdData.Col[i].Text = "重";
            grdData.Col[i].Width = 30;

            i++;
            grdData.Col[i].Text = "件名";
            grdData.Col[i].Width = 500;

            i++;
            grdData.Col[i].Text = "作業時間";
            grdData.Col[i].Width = 100;

            i++;
            grdData.Col[i].Text = "メッセージフラグ";
            grdData.Col[i].Width = 100;

            i++;
            grdData.Col[i].Text = "メールフラグ";
            grdData.Col[i].Width = 100;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bmLabel3 = new EllaRia.UI.Controls.BMLabel();
            this.txtSearch1 = new EllaRia.UI.Controls.BMTextBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(296, 27);
            this.lblFormTitle.Text = "仕事マスタ明細 一覧画面";
            // 
            // bmLabel3
            // 
            this.bmLabel3.AutoSize = true;
            this.bmLabel3.BackColor = System.Drawing.Color.PowderBlue;
            this.bmLabel3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.bmLabel3.ForeColor = System.Drawing.Color.SteelBlue;
            this.bmLabel3.Location = new System.Drawing.Point(14, 116);
            this.bmLabel3.Name = "bmLabel3";
            this.bmLabel3.Size = new System.Drawing.Size(42, 16);
            this.bmLabel3.TabIndex = 53;
            this.bmLabel3.Text = "件名";
            this.bmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearch1
            // 
            this.txtSearch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch1.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.txtSearch1.JapaneseName = "ID";
            this.txtSearch1.Location = new System.Drawing.Point(168, 113);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.NumChk = false;
            this.txtSearch1.Size = new System.Drawing.Size(144, 23);
            this.txtSearch1.TabIndex = 52;
            this.txtSearch1.ValidatesPresenceOf = false;
            // 
            // WorksDetailListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.bmLabel3);
            this.Controls.Add(this.txtSearch1);
            this.Name = "WorksDetailListForm";
            this.Text = "WorksDetailListForm";
            this.Load += new System.EventHandler(this.WorksDetailListForm_Load);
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
            this.Controls.SetChildIndex(this.bmLabel3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }    
}
