/*
 * Edits the logged-in user's mail settings: the constructor binds a UserSettings data object, Load
 * fetches that user's record into the controls, and SaveItem copies the controls back, stamps the
 * user id, saves, logs and closes.
 */
using System;
using System.Windows.Forms;
using EllaRia.UI;
using EllaRia.Common;

namespace TodoApplication
{
    /// <summary>
    /// ユーザ個別設定画面（ログイン中ユーザのメール設定）
    /// </summary>
    public partial class UserSettingForm : BMBaseEditForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserSettingForm()
        {
            InitializeComponent();

            //ウインドウタイトルの設定
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            // This id is reused as the form name in the save log entry.
            this.Form_Id = "To007";
            this.DataObjects = new UserSettings();
            this.DataObjects.ItemCursor = "SETTINGS_ITEM";
        }

        /// <summary>
        /// フォームロード：ログイン中ユーザの設定を読み込む（ない場合は新規）
        /// </summary>
        private void UserSettingForm_Load(object sender, EventArgs e)
        {
            this.DataObjects.GetItem(BMAppData.User_Id);
            this.GetField();
        }

        /// <summary>
        /// 保存（ログイン中ユーザの設定として保存する）
        /// </summary>
        public override void SaveItem()
        {
            // The user id comes from the login, not from the form, so the saved record always
            // belongs to the current user.
            this.SetField();
            ((UserSettings.DataField)this.DataObjects.BaseField).User_Id = BMAppData.User_Id;

            this.DataObjects.Save();
            // Logs the save under this form's id, passing the data object's Execute_Other value.
            new BMLogger(this.Form_Id, "Save", this.DataObjects.Execute_Other);
            BMMessage.Message("I/登録しました。");
            this.Close();
        }
    }
}
