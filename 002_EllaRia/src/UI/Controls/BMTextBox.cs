/*
 * Text box with the shared font and focus colours. It also holds four designer-set properties that
 * nothing in this class reads. BMUserEditForm passes these boxes to BMValidate.Exec and uses
 * JapaneseName in its duplicate-ID message.
 */
using System;
using System.Windows.Forms;
using EllaRia.Common;

namespace EllaRia.UI.Controls
{
    /// <summary>
    /// フレームワーク共通仕様にしたテキストボックスクラス
    /// </summary>
    public class BMTextBox : TextBox
    {
        /// <summary>
        /// 入力種別
        /// </summary>
        public enum inputtype
        {
            Normal,
            String,
            StandardLat
        }

        /// <summary>入力種別</summary>
        public inputtype InputType { get; set; }

        /// <summary>数値チェック</summary>
        public bool NumChk { get; set; }

        /// <summary>和名（メッセージ表示用）</summary>
        public string JapaneseName { get; set; }

        /// <summary>必須入力</summary>
        public bool ValidatesPresenceOf { get; set; }

        /// <summary>
        /// The font set here is overridden by any Font value the designer assigns later, as the
        /// user edit form does.
        /// </summary>
        public BMTextBox()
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
            this.BackColor = BMColor.BM_LEAVED;
        }
    }
}
