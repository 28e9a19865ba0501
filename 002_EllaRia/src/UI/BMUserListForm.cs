/*
 * User list screen built on BMBaseListForm. The constructor wires grdData, a BMUsers data object
 * with list cursor "USERS_LIST", an edit form and a form id, then sets up the grid columns. A
 * search passes the ID box and the name box as two strings, in that order, to SearchItem. Adding a
 * user is refused once the licenses in use reach the count stored in the system settings. Each add
 * or edit creates a new BMUserEditForm before calling the base method.
 */
using System;
using System.Windows.Forms;
using EllaRia.Data;
using EllaRia.UI.Controls;
using EllaRia.Common;

namespace EllaRia.UI
{
	public partial class BMUserListForm : BMBaseListForm
	{
		public BMUserListForm()
		{
			InitializeComponent();

            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");
			Grid = grdData;
			DataObjects = new BMUsers();
			EditForm = new BMUserEditForm();
			Form_Id = "BM101";

			DataObjects.ListCursor = "USERS_LIST";

			// One empty string for each search box, in the same order btnSearch_Click passes them.
			SearchString = new string[] { "", "" };

			SetGridField();

		}

		private void BMUserListForm_Load(object sender, EventArgs e)
		{

		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
            SearchItem(new string[] {
                    txtSearch1.Text,
                    txtSearch2.Text
                });
		}

        /// <summary>
        /// レコード追加
        /// </summary>
		public override void AddItem()
		{
            BMSystems csd = new BMSystems();
            BMSystems.DataField cf = new BMSystems.DataField();
            // This reads the system item keyed "USE", "LICENSE"; its value1 holds the license
            // count as text, which int.Parse converts.
            csd.ItemCursor = "SYSTEM_ITEM";
            csd.GetItem(new string[] { "USE", "LICENSE" });
            cf = (BMSystems.DataField)csd.BaseField; 

            //ライセンス数の取得
            int license_count = int.Parse(cf.value1);

			// Used licenses at or above the count block the add. With 5 licenses and 5 in use,
			// I008 is shown and no edit form opens; with 4 in use, the add goes ahead.
			BMUsers ud = new BMUsers();

            //現在使用している本数をチェック
			if (ud.GetUsedLicenseCount() >= license_count)
			{
				BMMessage.Message(BMMessage.I008);
				return;
			}

			EditForm = new BMUserEditForm();
			base.AddItem();
		}

        /// <summary>
        /// レコード編集
        /// </summary>
		public override void EditItem()
		{
			EditForm = new BMUserEditForm();
            base.EditItem();
		}

		private void SetGridField()
		{
			// Columns are set by position from 0 to 6. Columns 0 and 3 (パスワード) are hidden, and the
			// others get a header and a width.
			int col = 0;
			grdData.Col[col].Visible = false;
			col++;
			grdData.Col[col].Text = "ﾕｰｻﾞID";
			grdData.Col[col].Width = 150;
			col++;
			grdData.Col[col].Text = "ユーザ名";
			grdData.Col[col].Width = 450;
			col++;
			grdData.Col[col].Text = "パスワード";
			grdData.Col[col].Width = 100;
			grdData.Col[col].Visible = false;
			col++;
			grdData.Col[col].Text = "権限";
			grdData.Col[col].Width = 70;
			col++;
			grdData.Col[col].Text = "権限名";
			grdData.Col[col].Width = 200;
			col++;
			grdData.Col[col].Text = "使用フラグ";
            grdData.Col[col].Width = 70;
        }
    }
}
