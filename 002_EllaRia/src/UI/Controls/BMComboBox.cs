/*
 * Drop-down list that fills itself from a database table when the control is created. It builds
 * "SELECT code, field FROM table" with optional WHERE and ORDER BY parts from its List*
 * properties, runs the query through BMAppData.DB, and adds a blank entry plus one BMComboListItem
 * per row. Code returns the selected item's code, and setting it selects the first item whose code
 * matches. The background switches between BM_FOCUSED and BM_LEAVED as focus arrives and leaves.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;
using System.Data;

namespace EllaRia.UI.Controls
{
    public class BMComboBox : ComboBox
    {
        /// <summary>
        /// Holds the last value given to Code; the getter reads the selection, not this field.
        /// </summary>
        private string code = string.Empty;

        public string ListTable { get; set; }
        public string ListCode { get; set; }
        public string ListField { get; set; }
        public string ListWhere { get; set; }
        public string ListOrderBy { get; set; }
        public string Code
        {
            get
            {
                // -1 means nothing is selected; the cast expects every item to be a
                // BMComboListItem.
                if (this.SelectedIndex != -1)
                {
                    return ((BMComboListItem)this.SelectedItem).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                code = value;

                BMComboListItem ComboItem = null;

                // When no item's code matches, SelectedIndex is left unchanged.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ComboItem = (BMComboListItem)this.Items[i];

                    if (code == ComboItem.Code)
                    {
                        this.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        public string JapaneseName { get; set; }
        public bool ValidatesPresenceOf { get; set; }

        #region イベント関連
        /// <summary>
        /// コンストラクタ
        /// コンストラクタで別のイベントを拾うのは、正しいデータの入力をする前にダイアログを作っているため。
        /// </summary>
        public BMComboBox()
        {
            this.Font = BMFont.BM_FONT;
            // DropDownList stops free typing, so the text always comes from an item.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// コントロールが作られた時
        /// </summary>
        protected override void OnCreateControl()
        {
            // Without a database object the items are left as they are.
            if (BMAppData.DB == null)
            {
                return;
            }

            // Clearing first means that creating the control again reloads the list rather than
            // appending to it.
            this.Items.Clear();
            if (this.ListTable != string.Empty && this.ListTable != null)
            {
                DataTable tb = null;
                string sql = string.Empty;

                // With ListCode "id", ListField "name" and ListTable "users", this gives " SELECT
                // id, name FROM users"; only columns 0 and 1 are read below.
                sql += " SELECT " + ListCode + ", " + ListField + " FROM " + ListTable;
                if (ListWhere != string.Empty && ListWhere != null)
                {
                    sql += " WHERE " + ListWhere;
                }
                if (this.ListOrderBy != string.Empty && this.ListOrderBy != null)
                {
                    sql += " ORDER BY " + ListOrderBy;
                }

                tb = BMAppData.DB.GetDataTable(sql);

                // The blank entry takes index 0, so the table rows start at index 1.
                this.Items.Add(new BMComboListItem("", ""));
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    this.Items.Add(new BMComboListItem(tb.Rows[i][0].ToString(), tb.Rows[i][1].ToString()));
                }
            }
        }

        /// <summary>
        /// GotFocusイベント
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.BackColor = BMColor.BM_FOCUSED;
        }

        /// <summary>
        /// LeaveFocusイベント
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Leaving resets the background to white, unlike BMRadioButton, which uses
            // BM_INPUT_ZONE.
            this.BackColor = BMColor.BM_LEAVED;
        }
	}
        #endregion
}
