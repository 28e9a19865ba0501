namespace EllaRia.Common
{
    using System.Drawing;

    /// <summary>
    /// フォント情報をあつかうクラス
    /// </summary>
    internal class BMFont
    {
        /// <summary>画面標準フォント</summary>
        public static readonly Font BM_FONT = new Font("ＭＳ Ｐゴシック", 12);
    }
}
