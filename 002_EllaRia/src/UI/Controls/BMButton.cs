/*
 * Button whose Enabled state follows its text: setting non-empty text enables it, and null or
 * empty text disables it.
 */
using System.Windows.Forms;

namespace EllaRia.UI.Controls
{
    /// <summary>
    /// フレームワーク共通仕様にしたボタンクラス
    /// 表示文字があれば押せる状態に、空なら押せない状態にする（ファンクションキーも同じ）。
    /// </summary>
    public class BMButton : Button
    {
        /// <summary>
        /// 表示文字
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // In AboutBoxForm the designer sets Enabled to false and then Text to "OK", so
                // cmdOK ends up enabled.
                this.Enabled = !string.IsNullOrEmpty(value);
            }
        }
    }
}
