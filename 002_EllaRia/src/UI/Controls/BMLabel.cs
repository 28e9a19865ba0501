/*
 * Label preset with the shared framework font and its text aligned to the middle left.
 */
using EllaRia.Common;

namespace EllaRia.UI.Controls
{
    /// <summary>
    /// フレームワーク共通仕様にしたラベルクラス
    /// </summary>
    public class BMLabel : System.Windows.Forms.Label
    {
        public BMLabel()
        {
            this.Font = BMFont.BM_FONT;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
