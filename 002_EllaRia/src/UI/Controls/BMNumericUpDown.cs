/*
 * A NumericUpDown with the shared screen font and a single-line border. It uses the focused
 * background colour while it has focus and the left colour after focus leaves. When it is left at
 * zero, it reassigns zero.
 */
namespace EllaRia.UI.Controls
{
    using System.Windows.Forms;
    using System;
    using EllaRia.Common;

    /// <summary>
    /// DalneLioフレームワーク対応 ヌメリックアップダウンコントロール
    /// </summary>
    public class BMNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMNumericUpDown()
        {
            // Uses the shared BM_FONT, so every instance shares one Font object.
            this.Font = BMFont.BM_FONT;
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        #region オーバーライド関数
        /// <summary>
        /// ゲットフォーカス時
        /// </summary>
        /// <param name="e">デフォルトパラメータ：基底クラスを参照</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The colour is set after the base handler runs.
            this.BackColor = BMColor.BM_FOCUSED;
        }

        /// <summary>
        /// リーブ時
        /// </summary>
        /// <param name="e">デフォルトパラメータ：基底クラスを参照</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = BMColor.BM_LEAVED;

            // 半選択状態（数値の変更なし）の時、NUDLeaveで値を設定変更することでDB更新が行われるようにした。
            if (Value == 0)
            {
                // Only a value of exactly 0 is reassigned; other values are left as they are.
                Value = 0;
            }
        }
        #endregion
    }
}
