/*
 * Login screen. On load it tries an automatic login when both a default user and a default
 * password are configured. The Enter button validates both text boxes and then logs in with them.
 * The login helper calls BMUsers.Login and records the outcome in BMAppData. On success it closes
 * the form; on failure it shows a message and keeps the form open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using EllaRia.Data;
using EllaRia.Common;
using System.Drawing;

namespace EllaRia.UI
{
	public partial class BMLoginForm : BMBaseSmallForm
	{

		string form_id = "BM001";

		public BMLoginForm()
		{
			this.InitializeComponent();

		    new BMLogger(this.form_id, "Open", "");

		    var bmp = new Bitmap(Properties.Resources.menu_logo);
            // The colour of the top-left pixel becomes transparent throughout the logo.
            bmp.MakeTransparent(bmp.GetPixel(0, 0));
            pictureBox.Image = bmp;
		}

		private void btnEnter_Click(object sender, EventArgs e)
		{
			new BMLogger(form_id, "Enter", "【UserId：" + txtUserId.Text + "】");

			// If either box fails validation, the handler returns before any database lookup.
			if (!BMValidate.Exec(txtUserId)) return;
			if (!BMValidate.Exec(txtPassword)) return;

			this.login(txtUserId.Text, txtPassword.Text);

			// ログイン時に操作ログを更新
			if (BMAppData.Login) {
				new BMLogger(form_id, "Login", "{0} さんがログオンしました。",BMAppData.User_Name);
			}


		}

		/// <summary>
		/// 起動時処理
		/// </summary>
		private void BMLoginForm_Load(object sender, EventArgs e)
		{
			lblFormTitle.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

			string id = BMXMLUtility.GetClientXmlItem("DefaultUser");
			string pass = BMXMLUtility.GetClientXmlItem("DefaultPassword");

			// Automatic login runs only when both configured values are non-empty.
			if (id != string.Empty && pass != string.Empty) {
				this.login(id, pass);

				// ログイン時に操作ログを更新
				if (BMAppData.Login) {
					new BMLogger(form_id, "Login", "{0} さんが自動ログオンしました。", BMAppData.User_Name);
				}
			}
		}

		/// <summary>
		/// ログイン処理
		/// </summary>
		private void login(string inputUser,string inputPass)
		{
			BMUsers user = new BMUsers();
			if (user.Login(inputUser, inputPass)) {
				// User_Id is set in both branches, so after a failed attempt BMAppData still holds
				// the attempted id with Login set to false.
				BMAppData.User_Id = inputUser;
				BMAppData.Login = true;

				this.Close();
			} else {
				BMAppData.User_Id = inputUser;
				BMAppData.Login = false;

				BMMessage.Message("I/ユーザIDまたはパスワードが違います。");
				return;
			}
		}
	}
}
