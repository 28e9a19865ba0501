/*
 * Shows the about dialog: the constructor fills the window title from the client XML item
 * "ApplicationName" and the labels from the assembly's product name and version, and the OK button
 * closes it.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;

namespace TodoApplication
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class AboutBoxForm : EllaRia.UI.BMBaseForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AboutBoxForm()
        {
            InitializeComponent();

            // タイトルをシステム名にする
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            // 製品名とバージョン
            this.lblProductName.Text = Application.ProductName;
            this.lblVersion.Text = "バージョン " + Application.ProductVersion;
        }

        /// <summary>
        /// OKボタンのClickイベント
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
