/*
 * Data access for the user master. The constructor names the view used for reading and the table
 * used for writing, and starts with empty field objects. GetSQL matches a cursor name to one of
 * the private SQL builders. GetItem loads a single row into BaseField and keeps a separate copy in
 * BaseFieldOld. Login looks up an active, undeleted user that matches both the id and the
 * password, then copies that user's data into BMAppData. GetUsedLicenseCount counts the rows that
 * are not deleted.
 */
using System.Data;
using System.Data.OleDb;
using EllaRia.Common;

namespace EllaRia.Data
{
	/// <summary>
	/// Usersクラス
	/// </summary>
	public class BMUsers : BMDataObjects, IBMDataUpdateInformation
	{

		#region "宣言"
		public string insert_user { get; set; }
		public string insert_time { get; set; }
		public string update_user { get; set; }
		public string update_time { get; set; }
		#endregion

		#region "メソッド"
		/// <summary>
		/// 初期化
		/// </summary>
		public BMUsers()
		{
			// List queries read the v_users view, while the exist and item queries read the users
			// table directly.
			this.Select_Table_Name = "v_users";
			this.Update_Table_Name = "users";
			// Both fields start as empty DataField objects, so BaseField and BaseFieldOld are
			// never null before GetItem runs.
			this.BaseField = new DataField();
			this.BaseFieldOld = new DataField();
		}

		/// <summary>
		/// SQLを取得
		/// </summary>
		protected override void GetSQL(string cursorName, params string[] search_str)
		{
			// The base runs first; after that, only the four cursor names below register their own
			// SQL, and any other name gets only what the base sets up.
			base.GetSQL(cursorName, search_str);

			switch (cursorName) {
				case "USERS_EXIST":
					// search_str must hold at least one element, the user_id to look up.
					SQLBuilder.SQL("USERS_EXIST", GetExistSQL(search_str));
					break;
				case "USERS_ITEM":
					SQLBuilder.SQL("USERS_ITEM", GetItemSQL(search_str));
					break;
				case "USERS_LIST":
					SQLBuilder.SQL("USERS_LIST", GetListSQL(search_str));
					break;
				case "USERS_SELECT_LIST":
					SQLBuilder.SQL("USERS_SELECT_LIST", GetSelectListSQL(search_str));
					break;
			}
		}

		/// <summary>
		/// 詳細を取得
		/// </summary>
		public override DataTable GetItem(params string[] search_str)
		{

			// Only the first search string is passed to the base query.
			DataTable result = base.GetItem(search_str[0]);

			// 1件取得時は、項目を取得
			if (result.Rows.Count == 1) {
				DataField field = new DataField();
				this.Id = result.Rows[0]["id"].ToString();
				field.User_Id = result.Rows[0]["user_id"].ToString();
				field.User_Name = result.Rows[0]["user_name"].ToString();
				field.Login_Password = result.Rows[0]["login_password"].ToString();
				field.Authority_Id = result.Rows[0]["authority_id"].ToString();
				// The flag columns must hold booleans; a DBNull value makes this cast throw.
				field.Use_Flg = (bool)result.Rows[0]["use_flg"];
				field.Del_Flg = (bool)result.Rows[0]["del_flg"];
				this.BaseField = field;
				// BaseFieldOld gets its own copy, so later edits to BaseField do not change the
				// values as they were loaded.
				this.BaseFieldOld = field.Clone();
			}

			return result;
		}

		/// <summary>
		/// 存在チェックSQL（ユーザーマスタ）
		/// </summary>
		private string GetExistSQL(params string[] search_str)
		{
			string result = string.Empty;
			result += " SELECT ";
			result += "     id";
			result += " FROM ";
			result += "     users ";
			result += " WHERE ";
			result += "     del_flg = 0 ";
			// del_flg = 0 leaves out deleted users; the user_id condition is added after it.
			result += getWhere("user_id", search_str[0], true);
			return result;
		}

		/// <summary>
		/// 詳細SQL（ユーザーマスタ）
		/// </summary>
		private string GetItemSQL(params string[] search_str)
		{
			string result = string.Empty;
			result += " SELECT ";
			result += "     *";
			result += " FROM ";
			result += "     users ";
			result += " WHERE ";
			result += "     del_flg = 0 ";
			result += getWhere("user_id", search_str[0], true);
			return result;
		}

		/// <summary>
		/// 一覧SQL（ユーザーマスタ）
		/// </summary>
		private string GetListSQL(params string[] search_str)
		{
			string result = string.Empty;
			result += " SELECT ";
			result += "     id";
			result += "    ,user_id";
			result += "    ,user_name";
			result += "    ,login_password";
			result += "    ,authority_id";
			result += "    ,value1";
			result += "    ,use_flg";
			result += " FROM ";
			result += "     v_users ";
			result += " WHERE ";
			result += "     del_flg = 0 ";
			// GetListSQL reads two search strings, user_id first and then user_name, so the caller
			// must supply both.
			result += getWhereLike("user_id", search_str[0]);
			result += getWhereLike("user_name", search_str[1]);
			return result;
		}

		/// <summary>
		/// ユーザー選択用画面一覧SQL
		/// </summary>
		private string GetSelectListSQL(params string[] search_str)
		{
			string result = string.Empty;
			result += " SELECT ";
			result += "     user_id";
			result += "    ,user_name";
			result += " FROM ";
			result += "     v_users ";
			result += " WHERE ";
			result += "     del_flg = 0 ";
			// BMUserSelectForm calls this cursor through GetList with an empty string.
			result += getWhere("user_id", search_str[0], true);

			return result;
		}

		/// <summary>
		/// 利用中ライセンス数を取得
		/// </summary>
		public int GetUsedLicenseCount()
		{
			string result = string.Empty;
			result += " SELECT ";
			result += "     COUNT(*)";
			result += " FROM ";
			result += "     users ";
			result += " WHERE ";
			result += "     del_flg = 0 ";

			// COUNT(*) always returns a single number, which GetScalar hands back as text for
			// parsing.
			return int.Parse(BMAppData.DB.GetScalar(result));
		}


		/// <summary>
		/// Returns false only when GetReader gives null; otherwise it reads the first row and fills
		/// BMAppData with the id, name, password and authority in column order.
		/// </summary>
		public bool Login(string input_id, string input_password)
		{
			string result = string.Empty;
			result += " SELECT";
			result += "     user_id";
			result += "    ,user_name";
			result += "    ,login_password";
			result += "    ,authority_id";
			result += " FROM";
			result += "     users";
			result += " WHERE";
			// Both inputs pass through bindData before they are placed inside the quoted literals.
			result += "     user_id        = '" + bindData(input_id) + "'";
			result += " AND login_password = '" + bindData(input_password) + "'";
			// The user must be active (use_flg true) and not deleted (del_flg false) for a row to
			// match.
			result += " AND use_flg        = true";
			result += " AND del_flg        = false";

			OleDbDataReader reader = BMAppData.DB.GetReader(result);
			if (reader == null) {
				return false;
			} else {
				reader.Read();
				BMAppData.User_Id = reader[0].ToString();
				BMAppData.User_Name = reader[1].ToString();
				BMAppData.Login_Password = reader[2].ToString();
				BMAppData.Authority_Id = reader[3].ToString();
				BMAppData.Login = true;
				reader.Close();
				return true;
			}
		}

		#endregion

		#region "クラス"

		/// <summary>
		/// フィールドのクラス
		/// </summary>
		public class DataField : IBMDataField
		{

			#region "宣言"
			public string User_Id { get; set; }
			public string User_Name { get; set; }
			public string Login_Password { get; set; }
			public string Authority_Id { get; set; }
			public bool Use_Flg { get; set; }
			public bool Del_Flg { get; set; }
			#endregion

			#region "メソッド"
			/// <summary>
			/// 初期化
			/// </summary>
			public DataField()
			{
				this.User_Id = string.Empty;
				this.User_Name = string.Empty;
				this.Login_Password = string.Empty;
				this.Authority_Id = string.Empty;
				this.Use_Flg = false;
				this.Del_Flg = false;
			}

			/// <summary>
			/// MemberwiseClone is enough here because every member is a string or a bool.
			/// </summary>
			public BMUsers.DataField Clone()
			{
				return (BMUsers.DataField)base.MemberwiseClone();
			}
			#endregion
		}
		#endregion
	}
}
