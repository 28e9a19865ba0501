/*
 * Base for edit screens. The constructor builds the scrolling panel, turns off the closing
 * message, turns on the close-time modification check, and points Ctrl at the panel's controls.
 */
using System.Data.OleDb;
using System.Windows.Forms;

using EllaRia.Data;
using EllaRia.Common;
using EllaRia.UI.Forms;

namespace EllaRia.UI
{
    /// <summary>
    /// 編集系Formの継承用基盤クラス
    /// </summary>
    public partial class BMBaseEditForm : BMBaseLogicForm, IBMBaseEditForm
    {
        /// <summary>
        /// IDを取得・設定
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMBaseEditForm()
        {
            this.InitializeComponent();
            this.ClosingMessage = false;
            this.ClosingModCheck = true;
            // Inherited logic that works on Ctrl acts on the controls inside the panel, not on the
            // form's own controls.
            this.Ctrl = this.panel.Controls;
        }
    }
}
