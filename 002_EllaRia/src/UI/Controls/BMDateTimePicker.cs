/*
 * Date picker with the shared font and focus colours. Setting non-empty text goes through Value
 * instead of the base Text setter.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;

namespace EllaRia.UI.Controls
{
    /// <summary>
    /// フレームワーク共通仕様にした日付入力クラス
    /// </summary>
    public class BMDateTimePicker : DateTimePicker
    {
        public BMDateTimePicker()
        {
            this.Font = BMFont.BM_FONT;
        }

        /// <summary>
        /// 表示文字（設定は書式によらず日付として読む。Mono は表示書式でしか読めないため）
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Null or empty text is handed unchanged to the base setter.
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = value;
                }
                else
                {
                    // DateTime.Parse uses the current culture and throws FormatException on
                    // unparsable text; Value throws ArgumentOutOfRangeException outside MinDate to
                    // MaxDate.
                    this.Value = DateTime.Parse(value);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.BackColor = BMColor.BM_FOCUSED;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // On Leave the background returns to BM_LEAVED, the same colour the text box uses.
            this.BackColor = BMColor.BM_LEAVED;
        }
    }
}
