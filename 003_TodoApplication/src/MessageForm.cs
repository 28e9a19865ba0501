/*
 * Shows a message in a small fixed tool window. Both constructors pass the text to Initialize,
 * which builds the controls, takes the window title from the client XML item, and recolors the two
 * read-only text boxes. The OK button closes the form.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;

namespace TodoApplication
{
    /// <summary>
    /// メッセージForm
    /// </summary>
    public partial class MessageForm : EllaRia.UI.BMBaseForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public MessageForm(string msg)
        {
            // TopMost keeps its default value here, so Initialize skips the focus step.
            Initialize(msg);
        }

        /// <summary>
        /// コンストラクタ2
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="topMost">最前面表示</param>
        public MessageForm(string msg, bool topMost)
        {
            // This is set before Initialize so that the TopMost check inside it sees the caller's
            // value.
            this.TopMost = topMost;
            Initialize(msg);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private void Initialize(
            string msg)     // メッセージ
        {
            InitializeComponent();

            // タイトルをシステム名にする
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            txtMessage.BackColor = BMColor.BM_FORM;
            txtSystemName.Text = "GroupToDo";
            txtSystemName.ForeColor = BMColor.BM_FOCUSED;
            txtMessage.ForeColor = BMColor.BM_INPUT_ZONE;
            txtMessage.Text = msg;

			if (TopMost == true)
			{
				// Only top-most forms take this step. Focusing the message box and collapsing the
				// selection to its start keeps the text from showing as highlighted.
				txtMessage.Select();			// 入力テキストボックス
				txtMessage.SelectionStart = 0;
				txtMessage.SelectionLength = 0;
			}
		}

        /// <summary>
        /// OKボタンのClickイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">引数</param>
        private void cmdOK_Click(object sender, EventArgs e)
        {
			this.Close();
		}
    }
}
