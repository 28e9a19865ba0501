/*
 * Base for list screens: the constructor builds the grid, the search button and the nine search
 * labels from the designer code. A double-click on the grid calls EditItem, a single click does
 * nothing unless a subclass overrides it, and grid data errors are passed to BMLogger with the
 * form's title.
 */
using System;
using System.Windows.Forms;

using EllaRia.Common;

namespace EllaRia.UI
{
    /// <summary>
    /// 一覧系Formの継承用基盤クラス
    /// </summary>
    public partial class BMBaseListForm : BMBaseLogicForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMBaseListForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// グリッドをダブルクリックした時のデリゲート（編集画面を開く）
        /// </summary>
        public virtual void grdData_DoubleClick(object sender, EventArgs e)
        {
            this.EditItem();
        }

        /// <summary>
        /// グリッドをクリックした時のデリゲート
        /// </summary>
        public virtual void grdData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// グリッドのデータエラーはエラーファイルに出力する
        /// </summary>
        private void grdData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The logger is created only for its side effect. Handling this event stops
            // DataGridView from showing its default error dialog.
            new BMLogger(this.Text, e);
        }
    }
}
