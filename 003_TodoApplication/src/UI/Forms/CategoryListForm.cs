/*
 * Lists the current user's categories in an editable grid and writes changes back. The constructor
 * binds the base list form to grdData, a Categorys data object and the CATEGORYS_LIST cursor, with
 * the user ID as the first search value. The search button reruns that search with the text box
 * value. AddItem saves an empty category and then refreshes. SaveItem saves every modified row
 * inside one transaction, reading values from the grid columns that SetGridField lays out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EllaRia.Common;
using TodoApplication.Data;

namespace TodoApplication.UI.Forms
{
    /// <summary>
    /// カテゴリー画面
    /// </summary>
    public partial class CategoryListForm : EllaRia.UI.BMBaseListForm
    {
        /// <summary>
        /// カテゴリー保持
        /// </summary>
        private Categorys categorys = new Categorys();


        /// <summary>
        /// カテゴリー画面初期化
        /// </summary>
        public CategoryListForm()
        {
            InitializeComponent();

            // ビューを画面にセットする
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");
            this.Grid = this.grdData;

            // データオブジェクトパラメータ設定
            this.DataObjects = new Categorys();

            // フォームIDの設定
            this.Form_Id = "To008";


            // 検索条件をセットする
            base.DataObjects.ListCursor = "CATEGORYS_LIST";

            // There are two search values: the current user ID and an empty second value. The
            // search button later passes the same pair, filling the second with the text box
            // contents.
            base.SearchString = new string[2] { BMAppData.User_Id, "" };
            // グリッド項目をセットする
            SetGridField();
            // カテゴリー画面に詳細なカテゴリーを出すボタンはないのでボタンはここでは不要
            this.btnF2.Text = "";
        }
        
        /// <summary>
        /// 登録画面ログイン時に自動検索等行う
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        private void Form_Load(object sender, EventArgs e)
        {
            //ユーザーコード初期化
            cmdSearch1.Code = BMAppData.User_Id;

            // The designer starts cmdSearch1 and this label hidden, and the search button reads
            // cmdSearch1.Code only while the combo is visible.
            lblSearch1value.Text = BMAppData.User_Name;

            
            
        }

        /// <summary>
        /// 検索ボタンを押すと
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 新規ボタン
        /// </summary>
        public override void AddItem()
        {
            // カテゴリー情報を新規登録する
            Categorys.DataField field = new Categorys.DataField();

            //カテゴリー情報を初期化する
            categorys = new Categorys();

            //　フィールドを作成したカテゴリーをベースフィールドに代入する
            categorys.BaseField = field;

            //　キー入りのカテゴリーの情報を保存する
            categorys.Save();

            // 更新された検索結果を再表示する
            base.SearchItem();
        }
        /// <summary>
        /// 戻るボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        private void btnF4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        public override void SaveItem()
        {
            // Rows are matched by position: for row i of this table the values are read from grid
            // row i, so both must be in the same order.
            DataTable dt = BMAppData.DB.GetDataTable();
            try
            {
                BMAppData.DB.BeginTransaction();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only edited rows are written; rows in the Added or Deleted state are
                    // skipped.
                    if (dt.Rows[i].RowState == DataRowState.Modified)
                    {
                        //カテゴリー情報をフィールドに代入する
                        Categorys.DataField field = new Categorys.DataField();

                        //カテゴリーIDをセットする
                        categorys.Id = this.grdData[0, i].Value.ToString();
                        // An empty or non-numeric sort order makes int.Parse throw, and a null
                        // cell makes ToString throw. In either case the catch block rolls back and
                        // rethrows.
                        field.sort_no = int.Parse(this.grdData[1, i].Value.ToString());
                        field.Category_Name = this.grdData[2, i].Value.ToString();

                        categorys.BaseField = field;

                        // カテゴリー入力できる文字数より上回ったならメッセージで表し保存しない
                        if (field.Category_Name.Length > 50)
                        {
                            BMMessage.Message("I/{0}をは{1}文字以内で入力してください。", new string[2] { "カテゴリー名", "50" });

                            // The rollback also undoes categories saved earlier in this loop, so
                            // one overlong name discards the whole batch. For example, a
                            // 51-character name stops the save, while a 50-character name passes.
                            BMAppData.DB.Rollback();
                            return;
                        }

                        // グリッドよりカテゴリー情報を編集する
                        categorys.Save();
                    }
                }

                // The commit is reached only after every modified row has passed the length check
                // and been saved.
                BMAppData.DB.Commit();

                //　検索リストを表示する
                base.SearchItem();

                //　登録をしましたメッセージを表示する
                BMMessage.Message("I/登録しました。");
            }
            catch (Exception)
            {
                BMAppData.DB.Rollback();
                throw;
            }

        }

        /// <summary>
        /// グリッドのダブルクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        public override void grdData_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// グリッド項目設定
        /// </summary>
        private void SetGridField()
        {
            // Column indexes 0, 1 and 2 are the ones SaveItem reads as ID, sort order and name.
            // The ID column is hidden but still holds the key.
            int i = 0;
            grdData.Col[i].Text = "ID";
            grdData.Col[i].Visible = false;
            i++;
            grdData.Col[i].Text = "表示順";
            grdData.Col[i].Width = 90;
            grdData.Col[i].ReadOnly = false;
            i++;
            grdData.Col[i].Text = "カテゴリー名";
            grdData.Col[i].Width = 900;
            grdData.Col[i].ReadOnly = false;

        }
        /// <summary>
        /// 検索ボタン
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            // The designer hides cmdSearch1 and nothing in this form shows it, so the else branch
            // with the current user ID is the usual path.
            if (cmdSearch1.Visible)
            {
                base.SearchItem(cmdSearch1.Code, this.txtSearch2.Text);
            }
            else
            {
                base.SearchItem(BMAppData.User_Id, this.txtSearch2.Text);
            }
        }
    }
}
