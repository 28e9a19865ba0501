/*
 * Shows the works list for a user in an editable grid and saves edited rows back in one
 * transaction. The constructor sets up the base list form with a Works data object, the WORKS_LIST
 * and WORKS_ITEM cursors and a default search on the logged-in user, then lays out the grid
 * columns. AddItem and SaveItem fill and save the separate works field, not the DataObjects
 * instance the base class searches with. F4 opens the detail list for the selected work, and
 * double-clicking the grid does nothing.
 */
using System;
using System.Windows.Forms;
using EllaRia.UI;
using EllaRia.UI.Controls;
using EllaRia.Common;
using EllaRia.Data;
using System.Data;

namespace TodoApplication
{
    //ListFormを継承して作成
    public class WorkListForm : EllaRia.UI.BMBaseListForm
    {
        System.ComponentModel.IContainer components;
        protected EllaRia.UI.Controls.BMTextBox txtSearch2;
        private EllaRia.UI.Controls.BMComboBox cmdSearch1;
        protected EllaRia.UI.Controls.BMTextBox txtSearch3;
        private EllaRia.UI.Controls.BMLabel lblSearch1value;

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
            this.txtSearch2 = new EllaRia.UI.Controls.BMTextBox();
            this.cmdSearch1 = new EllaRia.UI.Controls.BMComboBox();
            this.txtSearch3 = new EllaRia.UI.Controls.BMTextBox();
            this.lblSearch1value = new EllaRia.UI.Controls.BMLabel();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Size = new System.Drawing.Size(50, 16);
            this.lblSearch1.Text = "ユーザ";
            // 
            // lblSearch2
            // 
            this.lblSearch2.Size = new System.Drawing.Size(59, 16);
            this.lblSearch2.Text = "仕事名";
            // 
            // lblSearch3
            // 
            this.lblSearch3.Size = new System.Drawing.Size(90, 16);
            this.lblSearch3.Text = "明細の件名";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(242, 27);
            this.lblFormTitle.Text = "仕事マスタ 一覧画面";
            // 
            // btnF4
            // 
            this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // txtSearch2
            // 
            this.txtSearch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch2.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.txtSearch2.JapaneseName = "ID";
            this.txtSearch2.Location = new System.Drawing.Point(170, 157);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.NumChk = false;
            this.txtSearch2.Size = new System.Drawing.Size(149, 23);
            this.txtSearch2.TabIndex = 55;
            this.txtSearch2.ValidatesPresenceOf = false;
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
            this.cmdSearch1.Location = new System.Drawing.Point(170, 112);
            this.cmdSearch1.Name = "cmdSearch1";
            this.cmdSearch1.Size = new System.Drawing.Size(128, 24);
            this.cmdSearch1.TabIndex = 54;
            this.cmdSearch1.ValidatesPresenceOf = true;
            // 
            // txtSearch3
            // 
            this.txtSearch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.txtSearch3.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.String;
            this.txtSearch3.JapaneseName = "ID";
            this.txtSearch3.Location = new System.Drawing.Point(170, 200);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.NumChk = false;
            this.txtSearch3.Size = new System.Drawing.Size(149, 23);
            this.txtSearch3.TabIndex = 56;
            this.txtSearch3.ValidatesPresenceOf = false;
            // 
            // lblSearch1value
            // 
            this.lblSearch1value.AutoSize = true;
            this.lblSearch1value.BackColor = System.Drawing.Color.PowderBlue;
            this.lblSearch1value.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblSearch1value.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearch1value.Location = new System.Drawing.Point(167, 117);
            this.lblSearch1value.Name = "lblSearch1value";
            this.lblSearch1value.Size = new System.Drawing.Size(50, 16);
            this.lblSearch1value.TabIndex = 57;
            this.lblSearch1value.Text = "ユーザ";
            this.lblSearch1value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.lblSearch1value);
            this.Controls.Add(this.cmdSearch1);
            this.Controls.Add(this.txtSearch3);
            this.Controls.Add(this.txtSearch2);
            this.Name = "WorkListForm";
            this.Text = "WorkListForm";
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
            this.Controls.SetChildIndex(this.txtSearch3, 0);
            this.Controls.SetChildIndex(this.cmdSearch1, 0);
            this.Controls.SetChildIndex(this.lblSearch1value, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //カスタマイズはここに記述する
        //Worksクラスのインスタンスを作成
        Works works = new Works();

        //コンストラクタ
        public WorkListForm()
        {
            InitializeComponent();

            //ウインドウタイトルの設定
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            //グリッドビューの設定
            this.Grid = grdData;

            //データオブジェクトの作成
            this.DataObjects = new Works();

            //Form_Idの設定
            this.Form_Id = "To003";

            //カーソル名の設定
            this.DataObjects.ListCursor = "WORKS_LIST";
            this.DataObjects.ItemCursor = "WORKS_ITEM";

            //サーチ文字の設定
            this.SearchString = new string[] { BMAppData.User_Id, "", "" };

            //カラム設定
            SetGridField();

            //ボタンの名称を設定
            btnF2.Text = "";
            // btnF2 gets an empty caption, while F4 is relabelled here and wired in
            // InitializeComponent to open the detail list.
            btnF4.Text = "明細";
        }

        //イベントハンドラ
        /// <summary>
        /// フォームロード：フォームが開くときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
            //現在ログイン中のユーザの情報をセットする
            cmdSearch1.Code = BMAppData.User_Id;
            // The label sits at almost the same spot as the combo box, so whichever one stays
            // visible after the authority check shows the logged-in user.
            this.lblSearch1value.Text = BMAppData.User_Name;

            //各画面の権限を取得し権限に応じたコントロールを非表示にする
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), cmdSearch1, 4, lblSearch1value);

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
            this.SearchItem();
        }
        /// <summary>
        /// Instead of opening an edit form, this saves a new Works record holding only the
        /// logged-in user's ID at once, then re-runs the search so that row shows up in the grid
        /// for editing there.
        /// </summary>
        public override void AddItem()
        {
            //レコード追加前処理
            Works.DataField data = new Works.DataField();
            data.user_id = BMAppData.User_Id;//新規登録の場合に初期値としてログイン中のユーザのIDをセットする
            // A fresh Works object is used so that no Id set on the field by SaveItem stays on it.
            works = new Works();
            works.BaseField = data;
            works.Save();

            //検索処理
            this.SearchItem();
        }

        /// <summary>
        /// Column 0 holds the work ID. The value is cast to int, so the cell must hold an int; with no
        /// row selected only a message is shown.
        /// </summary>
        private void btnF4_Click(object sender, EventArgs e)
        {
            //WorksDetailListFormクラスのインスタンスを作成し、そのフォーム上で
            //選択した仕事に結び付く明細を表示する
            if (grdData.CurrentCell == null)
            {
                BMMessage.Message("W/データがありません。");
                return;
            }
            // ShowDialog blocks this form until the detail list is closed.
            WorksDetailListForm f = new WorksDetailListForm((int)grdData[0, grdData.CurrentCell.RowIndex].Value);
            f.ShowDialog();
        }

        public override void SaveItem()
        {
            //DataTableを取得しておく
            DataTable dt = BMAppData.DB.GetDataTable();

            try
            {
                //一括更新なのでトランザクションを張っておく
                BMAppData.DB.BeginTransaction();

                // Index i addresses both the DataTable rows and the grid rows, so the two must be
                // in the same order; only rows whose state is Modified are saved.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //DataTableの状態が"rowstate.modified=変更あり"の行を取得
                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        //更新処理
                        Works.DataField data = new Works.DataField();
                        // The column order here (0 ID, 1 user ID, 2 sort order, 3 work name) must
                        // match SetGridField. An empty cell gives a null Value and a non-numeric
                        // sort order makes int.Parse throw; either one lands in the catch, which
                        // rolls back.
                        works.Id = grdData[0,i].Value.ToString();
                        data.user_id = grdData[1,i].Value.ToString();
                        data.sort_no = int.Parse(grdData[2, i].Value.ToString());
                        data.work_name = grdData[3, i].Value.ToString();
                        
                        //データオブジェクトをレコードのセーブ時に使用するWorksオブジェクトに
                        //セットして更新処理を行う
                        works.BaseField = data;

                        //update前の文字数チェック
                        //ユーザーID文字数チェック
                        if (data.user_id.Length > 10)
                        {
                            // Returning after the rollback also discards rows already saved
                            // earlier in this loop, so one over-long value, e.g. an 11-character
                            // user ID, undoes the whole batch.
                            BMMessage.Message("I/{0}をは{1}文字以内で入力してください。", "ユーザID", "10");
                            //処理を中止するのでロールバックさせる
                            BMAppData.DB.Rollback();
                            //処理を抜ける
                            return;
                        }
                        //仕事名文字数チェック
                        if (data.work_name.Length > 255)
                        {
                            BMMessage.Message("I/{0}をは{1}文字以内で入力してください。", "作業名", "255");
                            //処理を中止するのでロールバックさせる
                            BMAppData.DB.Rollback();
                            //処理を抜ける
                            return;
                        }

                        //データの登録
                        works.Save();
                    }
                }
                // The commit happens only after every modified row has passed both length checks
                // and been saved.
                BMAppData.DB.Commit();

                //トランザクションの終了後に検索と完了メッセージの表示を行う
                //検索
                this.SearchItem();

                //更新完了メッセージ 
                BMMessage.Message("I/登録しました。");
            }
            catch (Exception)
            {
                BMAppData.DB.Rollback();
                // The exception is rethrown after the rollback so the caller sees the original
                // error.
                throw;
            }            
        }

        
        /// <summary>
        /// The base handler is overridden with an empty body, so double-clicking a row has no
        /// effect on this form.
        /// </summary>
        public override void grdData_DoubleClick(object sender, EventArgs e)
        {
            //ダブルクリックイベントをフォームレベルでの定義で無効化
            return;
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
            grdData.Col[i].Text = "ID";
            // Column 0 holds the ID that SaveItem and btnF4_Click read, but it is hidden from the
            // user.
            grdData.Col[i].Visible = false;

            i++;
            grdData.Col[i].Text = "ユーザID";
            // Authority_Id must parse as an int; a value of 3 or less locks the user ID column,
            // e.g. 3 makes it read-only and 4 leaves it editable.
            grdData.Col[i].Width = 100;

            //レベルに応じてグリッドビューのユーザIDの列の編集ロック処理を行う
            if (int.Parse(BMAppData.Authority_Id) <= 3)
            {
                //権限が3以下の場合はグリッドビューのユーザIDの列を編集できないようにする。
                grdData.Col[i].ReadOnly = true;
            }
            else
            {
                grdData.Col[i].ReadOnly = false;
            }

            i++;
            grdData.Col[i].Text = "表示順";
            grdData.Col[i].Width = 90;
            //編集ロックプロパティをfalseに設定し編集を可能にする
            grdData.Col[i].ReadOnly = false;

            i++;
            grdData.Col[i].Text = "仕事名";
            grdData.Col[i].Width = 800;
            //編集ロックプロパティをfalseに設定し編集を可能にする
            grdData.Col[i].ReadOnly = false;           

        }

        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            //検索処理
            if (cmdSearch1.Visible)
            {
                // When the combo box is visible, the chosen user's works are searched; otherwise
                // the search is fixed to the logged-in user, whatever the combo box holds.
                this.SearchItem(new string[] { cmdSearch1.Code, txtSearch2.Text, txtSearch3.Text });
            }
            else
            {
                this.SearchItem(new string[] { BMAppData.User_Id, txtSearch2.Text, txtSearch3.Text });
            }
        }
    }
}
