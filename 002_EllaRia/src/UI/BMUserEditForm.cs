/*
 * Edit screen for one user record held in a BMUsers object. The constructor sets the window title
 * from the client setting ApplicationName, the form id and the data object. On load, the record is
 * read only when Id is set, and GetField is then called. SaveItem validates four inputs, calls
 * SetField, and checks for a duplicate user ID only when the ID differs from BaseFieldOld. It then
 * saves, logs, shows a message and closes the form.
 */
using System;
using System.Windows.Forms;

using EllaRia.Data;
using EllaRia.Common;

namespace EllaRia.UI
{
    /// <summary>
    /// ユーザ編集画面
    /// </summary>
    public partial class BMUserEditForm : BMBaseEditForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMUserEditForm()
        {
            this.InitializeComponent();

            // If the setting or the client file is missing, the title becomes an empty string.
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");
            this.Form_Id = "BM102";
            this.DataObjects = new BMUsers();
        }

        /// <summary>
        /// 起動時処理
        /// </summary>
        private void BMUserEditForm_Load(object sender, EventArgs e)
        {
            // 編集時はIDでユーザを読み込む
            if (this.Id != null)
            {
                // A null Id skips loading, so the form starts from the fresh BMUsers object.
                this.DataObjects.GetItem(this.Id);
            }

            this.GetField();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void SaveItem()
        {
            //入力チェック
            if (!BMValidate.Exec(this.User_Id)) return;
            // Checks stop at the first failing control, so one problem is reported per attempt;
            // Use_Flg is not validated.
            if (!BMValidate.Exec(this.User_Name)) return;
            if (!BMValidate.Exec(this.Login_Password)) return;
            if (!BMValidate.Exec(this.Authority_Id)) return;

            this.SetField();

            // ユーザIDを変えた（新規を含む）ときは使用中のIDか確認する
            BMUsers.DataField field = (BMUsers.DataField)this.DataObjects.BaseField;
            // When an edit keeps the same ID, the check is skipped so the record is not reported
            // as a duplicate of itself.
            if (field.User_Id != ((BMUsers.DataField)this.DataObjects.BaseFieldOld).User_Id)
            {
                // A separate BMUsers instance does the lookup, so the form's DataObjects is not
                // touched.
                BMUsers users = new BMUsers();
                users.ExistCursor = "USERS_EXIST";
                if (users.Exist(field.User_Id))
                {
                    this.User_Id.Focus();
                    BMMessage.Message("W/{0}はすでに登録されています。", this.User_Id.JapaneseName);
                    // Returning here leaves the form open with nothing saved.
                    return;
                }
            }

            this.DataObjects.Save();
            new BMLogger(this.Form_Id, "Save", this.DataObjects.Execute_Other);
            BMMessage.Message(BMMessage.I002);
            // The form closes only after a successful save.
            this.Close();
        }
    }
}
