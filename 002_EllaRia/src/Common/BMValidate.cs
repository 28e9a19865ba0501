/*
 * Checks required input on the framework's text and combo boxes. The public overloads read the
 * ValidatesPresenceOf flag and JapaneseName from the control and pass them to a shared private
 * check. That check focuses the control and shows a prompt naming the field when a required
 * control is empty.
 */
namespace EllaRia.Common
{
    using EllaRia.UI.Controls;
    using System.Windows.Forms;

    /// <summary>
    /// コントロールクラスの属性からVaridetateを実行します。
    /// </summary>
    public static class BMValidate
    {
        /// <summary>
        /// 単項目でバリデーションを行います。
        /// </summary>
        /// <param name="text">検証対象のＴｅｘｔＢｏｘ</param>
        /// <returns>検証結果</returns>
        public static bool Exec(BMTextBox text)
        {
            return Exec(text, text.ValidatesPresenceOf, text.JapaneseName);
        }

        /// <summary>
        /// 単項目でバリデーションを行います。
        /// </summary>
        /// <param name="combo">検証対象のＣｏｍｂｏｂｏｘ</param>
        /// <returns>検証結果</returns>
        public static bool Exec(BMComboBox combo)
        {
            return Exec(combo, combo.ValidatesPresenceOf, combo.JapaneseName);
        }

        /// <summary>
        /// 単項目でバリデーションを行います。
        /// </summary>
        /// <param name="ctrl">検証対象のコントロール</param>
        /// <param name="validatesPresenceOf">バリデーションフラグ</param>
        /// <param name="japaneseName">和名</param>
        /// <returns>検証結果</returns>
        private static bool Exec(Control ctrl, bool validatesPresenceOf, string japaneseName)
        {
            // Only the exact empty string counts as missing, so text made only of spaces passes.
            if (validatesPresenceOf && ctrl.Text == string.Empty)
            {
                // Focus moves before the message box appears, so the user lands on the field to
                // fill in.
                ctrl.Focus();
                BMMessage.Message("I/{0}を入力してください。", japaneseName);
                return false;
            }

            // Controls whose ValidatesPresenceOf flag is false always pass.
            return true;
        }
    }
}
