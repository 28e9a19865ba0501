/*
 * Lets the user tick users in a grid. A caller can fill UserIds before showing the form; Load then
 * ticks the rows whose user_id is in that list. OK rebuilds UserIds from the ticked rows and
 * closes the form. Cancel closes without changing UserIds.
 */
using EllaRia.Data;
using EllaRia.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EllaRia.UI
{
	/// <summary>
	/// ユーザー選択画面のフォーム
	/// </summary>
	public partial class BMUserSelectForm : BMBaseForm
	{

		public List<string> UserIds = new List<string>();

		#region "メソッド"
		public BMUserSelectForm()
		{
			InitializeComponent();

			this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

			//表示用のカラム設定
			var chkColumn = new DataGridViewCheckBoxColumn();
			// The checkbox column is added before DataSource is bound, so it sits at index 0 and
			// user_id and user_name follow at 1 and 2.
			Grid.Columns.Add(chkColumn);

			// 一覧を取得
			BMUsers user = new BMUsers();
			user.ListCursor = "USERS_SELECT_LIST";
			Grid.DataSource = user.GetList("");

			Grid.Col[0].Text = "";
			Grid.Col[0].Width = 30;
			Grid.Col[0].ReadOnly = false;

			Grid.Col[1].Text = "ユーザID";
			Grid.Col[1].Width = 100;
			Grid.Col[1].ReadOnly = true;

			Grid.Col[2].Text = "ユーザ名";
			Grid.Col[2].Width = 175;
			Grid.Col[2].ReadOnly = true;

			Grid.SetGridColumns(Grid.ColumnCount);
		}
		#endregion

		#region "イベント"
		private void BMUserSelectForm_Load(object sender, EventArgs e)
		{
			//取得したチェックをつける
			foreach (string id in this.UserIds) {
				for (int i = 0; i < Grid.Rows.Count; i++) {
					// Column 1 holds user_id, so each preset id ticks every row with that id.
					if (Grid[1, i].Value.ToString() == id) {
						Grid[0, i].Value = true;
					}
				}
			}

		}
		private void btnOK_Click(object sender, EventArgs e)
		{

			//ユーザーを記録
			this.UserIds.Clear();
			for (int i = 0; i < Grid.Rows.Count; i++) {
				// A checkbox cell that has never been ticked holds null, so it is checked for null
				// before the bool cast.
				if (Grid[0, i].Value != null && (bool)Grid[0, i].Value == true) {
					this.UserIds.Add(Grid[1, i].Value.ToString());
				}
			}

			Close();

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion
	}
}
