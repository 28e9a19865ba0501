using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using EllaRia.Common;
using EllaRia.Data;
using EllaRia.UI;


namespace TodoApplication
{
    public partial class TodoEditForm : BMBaseEditForm
    {
        public List<string> UserIds = new List<string>();

        public TodoEditForm()
        {
            InitializeComponent();
            Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            // Form_Id is passed to every BMLogger call below.
            Form_Id = "To002";
            DataObjects = new Todos();

            DataObjects.ItemCursor = "TODOS_ITEM";
        }

        private void TodoEditForm_Load(object sender, EventArgs e)
        {
            Category_Id.Select();

            // A null Id means a new record, so nothing is read from the database.
            if (Id == null)
            {
                Importance.Code = "2";

                Todo_Date.Value = DateTime.Now;

                UserIds.Add(BMAppData.User_Id);
                
                lblWorks.Visible = true;
                cmbWorks.Visible = true;
                btnWorks.Visible = true;
                picWorks1.Visible = true;
                picWorks2.Visible = true;

                lblUser.Text = BMAppData.User_Name;
            }
            else
            {
                // The record must be loaded before GetField copies its values into the controls.
                DataObjects.GetItem(Id);

                GetField();

                // ユーザの取得
                Todos_users users = new Todos_users();
                users.ListCursor = "TODOS_USERS_LIST";

                DataTable userTable = users.GetList(Id);

                for (int i = 0; i < userTable.Rows.Count; i++)
                {
                    UserIds.Add(userTable.Rows[i]["user_id"].ToString());
                }

                // Runs after UserIds is filled so the labels and checkboxes match the loaded
                // links.
                SelectUserIdCombo();

                // 一般ユーザが対象ユーザに含まれない場合はF9ボタンの表示を消す
                if (BMAppData.Authority_Id == "3")
                {
                    bool flg = false;
                    foreach (string userId in UserIds)
                    {
                        if (userId == BMAppData.User_Id)
                        {
                            flg = true;
                        }
                    }

                    if (!flg)
                    {
                        btnF9.Text = "";
                    }
                }
            }

            // Runs for new and existing records alike. int.Parse throws if Authority_Id is not
            // numeric.
            BMCommon.IsControlVisible(int.Parse(BMAppData.Authority_Id), btnUser, 4);
            BMCommon.IsButtonEnabled(int.Parse(BMAppData.Authority_Id), btnF9, 2);
        }

        /// <summary>
        /// Only the name and memo are checked here. A failed check returns and leaves the form open
        /// with nothing saved.
        /// </summary>
        public override void SaveItem()
        {
            //入力チェック
            if (!BMValidate.Exec(Todo_Name))
            {
                return;
            }
            if (!BMValidate.Exec(Todo_Memo))
            {
                return;
            }

            // SetField copies the control values into DataObjects; it has to run before Save.
            SetField();

            try
            {
                BMAppData.DB.BeginTransaction();
                DataObjects.Save();
                AddTodosUsersData();

                //ロガー起動
                new BMLogger(Form_Id, "Save", DataObjects.Execute_Other);
                BMAppData.DB.Commit();
                BMMessage.Message("I/登録しました。");
                Close();
            }
            catch (System.Exception)
            {
                // The exception is swallowed: changes are undone, an error is shown and the form
                // stays open.
                BMAppData.DB.Rollback();
                BMMessage.Message("E/保存処理に失敗しました。");
            }
        }
        
        private void btnWorks_Click(object sender, EventArgs e)
        {
            if (!BMValidate.Exec(cmbWorks))
            {
                return;
            }

            WorksDetails works = new WorksDetails();
            works.ListCursor = "DETAILS_LIST_FOR_SAVE";
            DataTable details = works.GetList(cmbWorks.Code);

            try
            {
                BMAppData.DB.BeginTransaction();
                int time;

                // 作業の詳細を1行ずつ登録していく
                time = 0;
                foreach (DataRow row in details.Rows)
                {
                    // 基準時刻を加算
                    time = time + (int)row["add_time"];

                    // 登録する
                    Todos.DataField df = new Todos.DataField();
                    df.Importance = (int.Parse(row["importance"].ToString()));
                    if (Category_Id.Code != "")
                    {
                        df.Category_Id = int.Parse(Category_Id.Code);
                    }
                    df.Todo_Name = row["todo_name"].ToString();
                    df.Todo_Memo = "";
                    df.Todo_Date = DateTime.Parse(Todo_Date.Text).AddMinutes(time).ToString();
                    df.Message_Flg = (bool)row["message_flg"];
                    df.Mail_Flg = (bool)row["mail_flg"];

                    Todos todos = new Todos();
                    todos.BaseField = df;
                    todos.Save();

                    // ロガー起動
                    new BMLogger(Form_Id, "SaveWork", todos.Execute_Other);

                    // ユーザ情報を登録
                    AddTodosUsersData();
                }

                BMAppData.DB.Commit();

                // ロガー起動（メッセージ）
                new BMLogger(Form_Id, "SaveWork", "追加：作業「" + cmbWorks.Text + "」を作成しました。");

                // The count is the number of detail rows. With no rows nothing is inserted and the
                // message reports 0.
                BMMessage.Message("I/{0}件のデータを登録しました。", details.Rows.Count.ToString());
                Close();
            }
            catch (System.Exception)
            {
                BMAppData.DB.Rollback();
                // Unlike SaveItem, the exception is rethrown after the rollback.
                throw;
            }
        }

        private void btnUser_Click(object sender, EventArgs e)
        {
            BMUserSelectForm userSelectForm = new BMUserSelectForm();
            userSelectForm.UserIds = UserIds;
            userSelectForm.ShowDialog();
            // UserIds takes whatever list the dialog holds once it closes, however it was closed.
            UserIds = userSelectForm.UserIds;

            SelectUserIdCombo();
        }

        /// <summary>
        /// With one user, the flag checkboxes are enabled and that user is shown. With several,
        /// "[グ]" is shown, both flags are cleared and disabled, and the label names the current
        /// user if present, otherwise the last id. For example, [a, me, b] shows me and [a, b]
        /// shows b.
        /// </summary>
        private void SelectUserIdCombo()
        {
            string userId = string.Empty;

            if (UserIds.Count == 1)
            {
                lblUsers.Text = "";
                Message_Flg.Enabled = true;
                Mail_Flg.Enabled = true;
                userId = UserIds[0];
            }
            else
            {
                lblUsers.Text = "[グ]";
                Message_Flg.Checked = false;
                Message_Flg.Enabled = false;
                Mail_Flg.Checked = false;
                Mail_Flg.Enabled = false;
                foreach (string id in UserIds)
                {
                    userId = id;
                    // 自分が含まれる場合は自分を表示
                    if (BMAppData.User_Id == id)
                    {
                        break;
                    }
                }
            }

            BMUsers user = new BMUsers();
            user.ItemCursor = "USERS_ITEM";
            user.GetItem(userId);
            BMUsers.DataField df = (BMUsers.DataField)user.BaseField;
            lblUser.Text = df.User_Name;
        }

        private void AddTodosUsersData()
        {
            int todoId = 0;
            if (Id == null)
            {
                todoId = DataObjects.GetMaxId();
            }
            else
            {
                todoId = int.Parse(Id);
            }

            // いったんtodo_idのデータを削除
            Todos_users user = new Todos_users();
            user.DeleteCursor = "TODOS_USERS_DELETE";
            user.Delete(todoId.ToString());

            foreach(string userId in UserIds)
            {
                user = new Todos_users();
                user.ExistCursor = "TODOS_USERS_EXIST";

                Todos_users.DataField df = new Todos_users.DataField();
                df.Todo_Id = todoId;
                df.User_Id = userId;
                user.BaseField = df;
                user.Save(df.Todo_Id.ToString(), df.User_Id.ToString());
            }
        }
    }
}
