using System.Drawing;

namespace EllaRia.Common
{
    /// <summary>
    /// Shared color constants. BMComboBox returns to BM_LEAVED when focus leaves, while
    /// BMRadioButton returns to BM_INPUT_ZONE.
    /// </summary>
    public class BMColor
    {
        #region フレームワーク定義色
        /// <summary> フレームの色 </summary>
        public readonly static Color BM_FORM = System.Drawing.Color.SteelBlue;

        /// <summary> タイトルバーの色 </summary>
        public readonly static Color BM_TITLE_BAR = System.Drawing.Color.MidnightBlue;

        /// <summary> ぼかし色 </summary>
        public readonly static Color BM_INPUT_ZONE = System.Drawing.Color.PowderBlue;

        /// <summary> フォーカスを得た時の色 </summary>
        public readonly static Color BM_FOCUSED = System.Drawing.Color.Gold;

        /// <summary> フォーカスがLeaveした時の色 </summary>
        public readonly static Color BM_LEAVED = System.Drawing.Color.White;

        #endregion
    }
}
