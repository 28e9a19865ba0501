/*
 * Radio button using the shared font; its background turns BM_FOCUSED on focus and BM_INPUT_ZONE
 * on leave, rather than the white the combo box uses.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;

namespace EllaRia.UI.Controls
{
    /// <summary>
    /// フレームワーク共通仕様にしたラジオボタンクラス
    /// </summary>
    public class BMRadioButton : RadioButton
    {
        public BMRadioButton()
        {
            this.Font = BMFont.BM_FONT;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.BackColor = BMColor.BM_FOCUSED;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = BMColor.BM_INPUT_ZONE;
        }
    }
}
