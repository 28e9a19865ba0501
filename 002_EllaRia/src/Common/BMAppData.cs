/*
 * Holds session-wide state as static properties: the shared database access object and the
 * logged-in user's id, name, password, section, authority and login flag. Every member is static,
 * so the instance constructor resets shared state for the whole process.
 */
namespace EllaRia.Common
{
    public class BMAppData
    {
        #region データアクセスオブジェクト
        public static BMDBUtility DB { get; set; }
        #endregion


        /// <summary>
        /// コンストラクター
        /// システム内クラスのプロパティを全部初期化する。
        /// </summary>
        public BMAppData()
        {
            // This also clears a DB assigned before construction, and BMComboBox skips loading its
            // list while DB is null.
            DB = null;
            User_Id = string.Empty;
            User_Name = string.Empty;
            Login_Password = string.Empty;
            Section_Id = string.Empty;
            Authority_Id = string.Empty;
            Login = false;
        }

        #region データ

        /// <summary>
        /// 社員コード
        /// </summary>
        public static string User_Id{ get; set; }

        /// <summary>
        /// 社員名
        /// </summary>
        public static string User_Name{ get; set; }

        /// <summary>
        /// 使用パスワード
        /// </summary>
        public static string Login_Password{ get; set; }

        /// <summary>
        /// 部門コード
        /// </summary>
        public static string Section_Id{ get; set; }

        /// <summary>
        /// 権限
        /// </summary>
        public static string Authority_Id{ get; set; }

        /// <summary>
        /// ログインフラグ
        /// </summary>
        public static bool Login { get; set; }

		#endregion
	}//class
}
