/*
 * Log list screen built on BMBaseListForm. The constructor wires a BMLogs object with the
 * LOGS_LIST and LOGS_DELETE cursors, sets the grid headings and runs a first search with three
 * empty filters. The search button records the search in the log and then searches again with the
 * codes from the three combo boxes, in the order form id, action, user. DeleteItem asks for a
 * number, passes it to Delete, logs the deletion, refreshes the list and confirms.
 */
namespace EllaRia.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EllaRia.Common;
    using EllaRia.Data;
    using EllaRia.UI.Controls;

    /// <summary>
    /// ログ一覧画面
    /// </summary>
    public class BMLogForm : BMBaseListForm
    {
        /// <summary>
        /// Disposed together with the form when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BMComboBox cmdSearch1;
        private BMComboBox cmdSearch2;
        private BMComboBox cmdSearch3;

        /// <summary>
        /// デストラクタ
        /// </summary>
        /// <param name="disposing">dispose パラメータ</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// デザイナのための機能
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdSearch1 = new BMComboBox();
            this.cmdSearch2 = new BMComboBox();
            this.cmdSearch3 = new BMComboBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Size = new System.Drawing.Size(76, 16);
            this.lblSearch1.Text = "フォームID";
            // 
            // lblSearch2
            // 
            this.lblSearch2.Size = new System.Drawing.Size(42, 16);
            this.lblSearch2.Text = "処理";
            // 
            // lblSearch3
            // 
            this.lblSearch3.Size = new System.Drawing.Size(66, 16);
            this.lblSearch3.Text = "ユーザID";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(295, 27);
            this.lblFormTitle.Text = "システムログ 一覧画面";
            // 
            // cmdSearch1
            // 
            this.cmdSearch1.Code = "";
            this.cmdSearch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch1.FormattingEnabled = true;
            this.cmdSearch1.JapaneseName = "";
            this.cmdSearch1.ListCode = "code";
            this.cmdSearch1.ListField = "value1";
            this.cmdSearch1.ListOrderBy = null;
            this.cmdSearch1.ListTable = "systems";
            this.cmdSearch1.ListWhere = "system_id = \'FORM_ID\'";
            this.cmdSearch1.Location = new System.Drawing.Point(170, 112);
            this.cmdSearch1.Name = "cmdSearch1";
            this.cmdSearch1.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch1.TabIndex = 52;
            this.cmdSearch1.ValidatesPresenceOf = false;
            // 
            // cmdSearch2
            // 
            this.cmdSearch2.Code = "";
            this.cmdSearch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch2.FormattingEnabled = true;
            this.cmdSearch2.JapaneseName = "";
            this.cmdSearch2.ListCode = "code";
            this.cmdSearch2.ListField = "value1";
            this.cmdSearch2.ListOrderBy = null;
            this.cmdSearch2.ListTable = "systems";
            this.cmdSearch2.ListWhere = "system_id = \'ACTION\'";
            this.cmdSearch2.Location = new System.Drawing.Point(170, 157);
            this.cmdSearch2.Name = "cmdSearch2";
            this.cmdSearch2.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch2.TabIndex = 52;
            this.cmdSearch2.ValidatesPresenceOf = false;
            // 
            // cmdSearch3
            // 
            this.cmdSearch3.Code = "";
            this.cmdSearch3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearch3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmdSearch3.FormattingEnabled = true;
            this.cmdSearch3.JapaneseName = "";
            this.cmdSearch3.ListCode = "user_id";
            this.cmdSearch3.ListField = "user_name";
            this.cmdSearch3.ListOrderBy = null;
            this.cmdSearch3.ListTable = "users";
            this.cmdSearch3.ListWhere = "";
            this.cmdSearch3.Location = new System.Drawing.Point(170, 200);
            this.cmdSearch3.Name = "cmdSearch3";
            this.cmdSearch3.Size = new System.Drawing.Size(150, 24);
            this.cmdSearch3.TabIndex = 54;
            this.cmdSearch3.ValidatesPresenceOf = false;
            // 
            // BMLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.cmdSearch3);
            this.Controls.Add(this.cmdSearch2);
            this.Controls.Add(this.cmdSearch1);
            this.Name = "BMLogForm";
            this.Text = "BMLogForm";
            this.Load += new System.EventHandler(this.BMLogForm_Load);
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
            this.Controls.SetChildIndex(this.cmdSearch1, 0);
            this.Controls.SetChildIndex(this.cmdSearch2, 0);
            this.Controls.SetChildIndex(this.cmdSearch3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMLogForm()
        {
            // Runs first so that the combo boxes and event handlers exist before the grid setup
            // and search below use them.
            this.InitializeComponent();
            // Replaces the "BMLogForm" caption set inside InitializeComponent with the application
            // name read from the client XML.
            this.Text = EllaRia.Common.BMXMLUtility.GetClientXmlItem("ApplicationName");
            #region グリッド設定
            // -------------------------------------------
            // グリッド設定
            // -------------------------------------------
            this.Grid = this.grdData;
            #endregion

            #region グリッド情報
            // -------------------------------------------
            // グリッド情報
            // -------------------------------------------
            this.DataObjects = new BMLogs();
            // This ID is written as the form ID in the log entries this screen creates.
            this.Form_Id = "BM003";
            // The base GetSQL handles only its DEFAULT_ names, so the SQL for these two cursors
            // relies on BMLogs.
            this.DataObjects.ListCursor = "LOGS_LIST";
            this.DataObjects.DeleteCursor = "LOGS_DELETE";

            // 検索パラメータ
            this.SearchString = new string[] { string.Empty, string.Empty, string.Empty };

            // フィールド設定
            this.SetGridField();
            #endregion

            // 一覧情報更新
            this.SearchItem();
        }
        /// <summary>
        /// Clears the captions of F1, F2 and F9 for this screen.
        /// </summary>
        private void BMLogForm_Load(object sender, EventArgs e)
        {
            this.btnF1.Text = string.Empty;
            this.btnF2.Text = string.Empty;
            this.btnF9.Text = string.Empty;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search is logged before it runs. BMLogger treats this remark as a format string,
            // so a brace in a combo code would make it throw.
            new EllaRia.Common.BMLogger(this.Form_Id, BMConst.ACTION_ID.Search.ToString(), "【form_id：「" + this.cmdSearch1.Code + "」】【action_id：「" + this.cmdSearch2.Code + "」】【user_id：「" + this.cmdSearch3.Code + "」】");

            // 検索実行
            this.fncSearch();
        }
        /// <summary>
        /// グリッドのデータを削除します
        /// </summary>
        public override void DeleteItem()
        {
            // エクセルライクなインプットボックス入力
            string input = Microsoft.VisualBasic.Interaction.InputBox("入力したID以下のログを削除します。", "歳三 サンプル", "0");

            // 数値に変換
            int del_id;

            // 数値として判定
            if (int.TryParse(input, out del_id))
            {
                // 削除
                this.DataObjects.Delete(del_id.ToString());
                // Logged only after Delete returns, using the plain action text "Delete".
                new EllaRia.Common.BMLogger(this.Form_Id, "Delete", "【id：「" + del_id.ToString() + "」】以下のログデータを削除しました。");

                // 再検索
                this.fncSearch();

                // The confirmation appears after the list is refreshed. Input that is not an
                // integer deletes nothing.
                BMMessage.Message("I/削除しました。");
            }
            else
            {
                // 入力エラー
                BMMessage.Message("W/数値で入力してください。");
            }
        }

        /// <summary>
        /// グリッドをダブルクリックした時のデリゲート
        /// </summary>
        public override void grdData_DoubleClick(object sender, EventArgs e)
        {
        }
        #region 非継承メソッド
        /// <summary>
        /// 検索
        /// </summary>
        private void fncSearch()
        {
            // Slot order must match the three-slot SearchString set in the constructor: form id,
            // action, user.
            this.SearchItem(new string[] { this.cmdSearch1.Code, this.cmdSearch2.Code, this.cmdSearch3.Code });
        }

        /// <summary>
        /// Gridのフィールドを設定します
        /// </summary>
        private void SetGridField()
        {
            // Headings are set by column position 0 to 6, so they must follow the column order of
            // the list query.
            int idx = 0;

            this.grdData.Col[idx].Text = "ID";
            this.grdData.Col[idx].Width = 50;
            idx++;

            this.grdData.Col[idx].Text = "ﾌｫｰﾑ";
            this.grdData.Col[idx].Width = 50;
            idx++;

            this.grdData.Col[idx].Text = "フォーム名";
            this.grdData.Col[idx].Width = 150;
            idx++;

            this.grdData.Col[idx].Text = "処理";
            this.grdData.Col[idx].Width = 100;
            idx++;

            this.grdData.Col[idx].Text = "ユーザ";
            this.grdData.Col[idx].Width = 100;
            idx++;

            this.grdData.Col[idx].Text = "備考";
            this.grdData.Col[idx].Width = 390;
            idx++;

            this.grdData.Col[idx].Text = "ログ日時";
            this.grdData.Col[idx].Width = 130;
        }
        #endregion
    }
}
