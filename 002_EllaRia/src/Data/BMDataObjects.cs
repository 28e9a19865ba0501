/*
 * Base class for table access. A subclass or form sets the table names, Id, BaseField and,
 * optionally, the cursor names. Each public operation picks a cursor name, falling back to a
 * DEFAULT_ constant when the property is null. GetSQL then registers SQL text under that name in
 * SQLBuilder, and the operation reads it back and runs it through BMAppData.DB, so GetSQL must run
 * before SQLBuilder.SQL(cursor) is read. Save first writes a change summary into Execute_Other,
 * then builds INSERT or UPDATE text by reflecting over BaseField's public properties. The default
 * delete sets del_flg rather than removing rows.
 */
namespace EllaRia.Data
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using EllaRia.Common;

    /// <summary>
    /// DBアクセス用の基本クラス
    /// </summary>
    public abstract class BMDataObjects
    {
        #region 定数
        /// <summary>SQL名称 存在確認用</summary>
        private const string CONST_DEFAULT_EXIST = "DEFAULT_EXIST";
        /// <summary>SQL名称 アイテム</summary>
        private const string CONST_DEFAULT_ITEM = "DEFAULT_ITEM";
        /// <summary>SQL名称 リスト</summary>
        private const string CONST_DEFAULT_LIST = "DEFAULT_LIST";
        /// <summary>SQL名称 最大ID取得</summary>
        private const string CONST_DEFAULT_MAXID = "DEFAULT_MAXID";
        /// <summary>SQL名称 追加</summary>
        private const string CONST_DEFAULT_INSERT = "DEFAULT_INSERT";
        /// <summary>SQL名称 変更</summary>
        private const string CONST_DEFAULT_UPDATE = "DEFAULT_UPDATE";
        /// <summary>SQL名称 削除</summary>
        private const string CONST_DEFAULT_DELETE = "DEFAULT_DELETE";
        #endregion

        #region プロパティ

        /// <summary>データ取得用のIDを持ちます</summary>
        public string Id { get; set; }

        /// <summary>データ取得用テーブル名</summary>
        public string Select_Table_Name { get; set; }

        /// <summary>データ更新用テーブル名</summary>
        public string Update_Table_Name { get; set; }

        /// <summary>追加、更新、削除の内容をフォーム側で設定したい場合に使用</summary>
        public string Execute_Other { get; set; }

        /// <summary>存在確認用のSQLカーソル名称を持ちます</summary>
        public string ExistCursor { get; set; }
        /// <summary>アイテム用のSQLカーソル名称を持ちます</summary>
        public string ItemCursor { get; set; }
        /// <summary>リスト用のSQLカーソル名称を持ちます</summary>
        public string ListCursor { get; set; }
        /// <summary>最大ID用のSQLカーソル名称を持ちます</summary>
        public string MaxIdCursor { get; set; }
        /// <summary>挿入用のSQLカーソル名称を持ちます</summary>
        public string InsertCursor { get; set; }
        /// <summary>更新用のSQLカーソル名称を持ちます</summary>
        public string UpdateCursor { get; set; }
        /// <summary>削除用のSQLカーソル名称を持ちます</summary>
        public string DeleteCursor { get; set; }

        /// <summary>更新データを持ちます</summary>
        public IBMDataField BaseField { get; set; }

        /// <summary>変更前データを持ちます</summary>
        public IBMDataField BaseFieldOld { get; set; }
        #endregion

        /// <summary>SQL生成用のユーティリティー</summary>
        public BMSQLBuilder SQLBuilder = new BMSQLBuilder();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BMDataObjects()
        {
        }

        /// <summary>
        /// SQL文取得
        /// </summary>
        /// <param name="cursorName">カーソル名</param>
        /// <param name="search_str">検索文字列</param>
        protected virtual void GetSQL(string cursorName, params string[] search_str)
        {
            // Only the DEFAULT_ names are handled here. Any other cursor name registers nothing in
            // this method, so its SQL has to come from an override of this virtual method.
            switch (cursorName)
            {
                case CONST_DEFAULT_EXIST:
                    this.SQLBuilder.SQL(CONST_DEFAULT_EXIST, GetDefaultExistSQL());
                    break;
                case CONST_DEFAULT_ITEM:
                    // ITEM and DELETE bind search_str[0] to the "?" in their SQL. Calling them
                    // with no search argument throws IndexOutOfRangeException.
                    this.SQLBuilder.SQL(CONST_DEFAULT_ITEM, GetDefaultItemSQL(), search_str[0]);
                    break;
                case CONST_DEFAULT_LIST:
                    this.SQLBuilder.SQL(CONST_DEFAULT_LIST, GetDefaultListSQL());
                    break;
                case CONST_DEFAULT_MAXID:
                    this.SQLBuilder.SQL(CONST_DEFAULT_MAXID, GetDefaultMaxIdSQL());
                    break;
                case CONST_DEFAULT_INSERT:
                    // INSERT and UPDATE ignore search_str and build their text entirely from
                    // BaseField.
                    this.SQLBuilder.SQL(CONST_DEFAULT_INSERT, GetInsertSQL(this.BaseField));
                    break;
                case CONST_DEFAULT_UPDATE:
                    this.SQLBuilder.SQL(CONST_DEFAULT_UPDATE, GetUpdateSQL(this.BaseField));
                    break;
                case CONST_DEFAULT_DELETE:
                    this.SQLBuilder.SQL(CONST_DEFAULT_DELETE, GetDefaultDeleteSQL(), search_str[0]);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// リスト 表示用データテーブル作成
        /// </summary>
        /// <returns> 表示用のデータテーブル </returns>
        public virtual DataTable GetList(params string[] searchStr)
        {
            // カーソル未設定の場合初期カーソルを設定する
            string cursor = this.ListCursor == null ? CONST_DEFAULT_LIST : this.ListCursor;
            // The list SQL runs without bound values, so a list query cannot rely on "?"
            // placeholders.
            this.GetSQL(cursor, searchStr);
            return BMAppData.DB.GetDataTable(this.SQLBuilder.SQL(cursor)) ;
        }

        /// <summary>
        /// アイテム表示用のデータテーブルを作成
        /// </summary>
        /// <param name="searchStr">検索文字列</param>
        /// <returns>表示用のデータテーブル </returns>
        public virtual DataTable GetItem(params string[] searchStr)
        {
            // カーソル未設定の場合初期カーソルを設定する
            string cursor = this.ItemCursor == null ? CONST_DEFAULT_ITEM : this.ItemCursor;
            this.GetSQL(cursor, searchStr);
            // Values(cursor) supplies the bound value for the item SQL's "?" placeholder.
            return BMAppData.DB.GetDataTable(this.SQLBuilder.SQL(cursor), this.SQLBuilder.Values(cursor));
        }

        /// <summary>
        /// 存在確認
        /// </summary>
        /// <param name="search_str">検索文字列</param>
        /// <returns>存在確認結果</returns>
        public virtual bool Exist(params string[] search_str)
        {
            // The default exist SQL inserts Id directly after "WHERE id =", so it needs some
            // value. Id keeps "-1" afterwards, and Save also treats "-1" as a new record.
            if (this.Id == null || this.Id == string.Empty)
            {
                this.Id = "-1";
            }

            // カーソル未設定の場合初期カーソルを設定する
            string cursor = this.ExistCursor == null ? CONST_DEFAULT_EXIST : this.ExistCursor;

            this.GetSQL(cursor, search_str);
            // The record counts as existing whenever the query returns any non-null scalar.
            if (BMAppData.DB.GetScalar(this.SQLBuilder.SQL(cursor)) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 最大ID取得
        /// </summary>
        /// <param name="search_str">検索文字列</param>
        public virtual int GetMaxId(params string[] search_str)
        {
            // カーソル未設定の場合初期カーソルを設定する
            string cursor = this.MaxIdCursor == null ? CONST_DEFAULT_MAXID : this.MaxIdCursor;

            this.GetSQL(cursor, search_str);
            // 空のテーブルでは MAX が NULL になるので 0 を返す
            int maxId;
            // The result of TryParse is ignored, so a non-numeric result also yields 0. A result
            // of "57" yields 57.
            int.TryParse(BMAppData.DB.GetScalar(this.SQLBuilder.SQL(cursor)), out maxId);
            return maxId;
        }

        /// <summary>
        /// 追加・更新
        /// </summary>
        /// <param name="search_str">検索文字列</param>
        public virtual void Save(params string[] search_str)
        {
            string cursor;

            // A null, empty or "-1" Id selects the insert path. Any other Id selects update.
            if (string.IsNullOrEmpty(this.Id) || this.Id == "-1")
            {
                cursor = this.InsertCursor == null ? CONST_DEFAULT_INSERT : this.InsertCursor;
                // Execute_Other is filled before the SQL is built. The update branch also reads
                // BaseFieldOld, so it must be set to an object of BaseField's type, or reflection
                // throws.
                this.GetInsertOther(this.BaseField);
            }
            else
            {
                cursor = this.UpdateCursor == null ? CONST_DEFAULT_UPDATE : this.UpdateCursor;
                this.GetUpdateOther(this.BaseField, this.BaseFieldOld);
            }

            // Called without search values: the insert and update text carries its values inline.
            this.GetSQL(cursor);
            BMAppData.DB.ExecSQL(this.SQLBuilder.SQL(cursor));
        }

        /// <summary>
        /// 削除
        /// </summary>
        public virtual void Delete(string del_id)
        {
            // カーソル未設定の場合初期カーソルを設定する
            string cursor = this.DeleteCursor == null ? CONST_DEFAULT_DELETE : this.DeleteCursor;
            // Set before the SQL runs, so Execute_Other describes the deletion.
            Execute_Other = "削除：【id：" + del_id + "】";
            // del_id becomes search_str[0], the value bound to the "?" in the default delete SQL.
            this.GetSQL(cursor, del_id);
            BMAppData.DB.ExecSQL(this.SQLBuilder.SQL(cursor), this.SQLBuilder.Values(cursor));
        }

        /// <summary>
        /// Insert文作成
        /// </summary>
        /// <param name="field">pro</param>
        /// <returns>Insert文</returns>
        public virtual string GetInsertSQL(object field)
        {
            string strSQL = string.Empty;

            // Column names come from field's type, but the values are read from BaseField, so the
            // two line up only when field is BaseField, as it is when GetSQL calls this method.
            Type fType = field.GetType();
            PropertyInfo[] pinfo = fType.GetProperties();
            string sField = string.Empty;
            string sValues = string.Empty;

            // 変数の向こう値を取る
            foreach (PropertyInfo item in pinfo)
            {
                // A comma goes in front of every name except the first.
                if (sField != string.Empty)
                {
                    sField += ",";
                }

                sField += item.Name;
            }

            foreach (PropertyInfo item in pinfo)
            {
                // String properties are wrapped in single quotes and all others are emitted bare.
                // bindData doubles apostrophes, so it's becomes 'it''s', and a null string becomes
                // ''.
                string tempChar = this.sqlChar(item.PropertyType.ToString());

                if (sValues != string.Empty)
                {
                    sValues += ", ";
                }

                sValues += tempChar + bindData(Convert.ToString(item.GetValue(this.BaseField, null))) + tempChar;
            }

            // Classes that implement IBMDataUpdateInformation gain four audit columns.
            // getUpdateUser(Insert) returns four comma-prefixed values in the same order.
            if (this is IBMDataUpdateInformation)
            {
                sField += " ,insert_user ";
                sField += " ,insert_time ";
                sField += " ,update_user ";
                sField += " ,update_time ";
                sValues += getUpdateUser(execute_type.Insert);
            }

            // With Update_Table_Name "items" and properties code = "A1" (string) and qty = 3
            // (int), the result is " INSERT INTO items(code,qty )VALUES('A1', 3 )".
            strSQL += " INSERT INTO " + this.Update_Table_Name + "(";
            strSQL += sField;
            strSQL += " )VALUES(";
            strSQL += sValues;
            strSQL += " )";
            return strSQL;
        }

        /// <summary>
        /// Update文作成
        /// </summary>
        /// <param name="field">DalneLio_Classes</param>
        /// <returns>Update文</returns>
        public virtual string GetUpdateSQL(object field)
        {
            string strSQL = string.Empty;
            string strValues = string.Empty; // Values
            string tempChar = string.Empty;

            Type fType = field.GetType();
            PropertyInfo[] pinfo = fType.GetProperties();

            // 変数の向こう値を取る
            foreach (PropertyInfo item in pinfo)
            {
                // Each property becomes "name = value", quoted in the same way as in GetInsertSQL.
                tempChar = this.sqlChar(item.PropertyType.ToString());

                if (strValues != string.Empty)
                {
                    strValues += ", ";
                }

                strValues += item.Name;
                strValues += " = ";
                strValues += tempChar + bindData(Convert.ToString(item.GetValue(this.BaseField, null))) + tempChar;
            }

            if (this is IBMDataUpdateInformation)
            {
                // The audit assignments start with their own comma, so they follow the last
                // property directly.
                strValues += getUpdateUser(execute_type.Update);
            }

            strSQL += " UPDATE " + this.Update_Table_Name + " SET ";
            strSQL += strValues;
            strSQL += " WHERE ";
            // Id is inserted unquoted and must be non-null. Save only reaches this point with an
            // Id that is not empty and not "-1".
            strSQL += "     id = " + this.Id.ToString();

            return strSQL;
        }

        /// <summary>
        /// 追加内容一覧を作成
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public virtual void GetInsertOther(object field)
        {
            Type fType = field.GetType();
            PropertyInfo[] pinfo = fType.GetProperties();
            // Each call resets the summary. Properties whose value converts to empty are left out,
            // for example "追加：【code：「A1」】【qty：「3」】".
            Execute_Other = "追加：";
            //// 変数の向こう値を取る
            foreach (PropertyInfo item in pinfo)
            {
                Execute_Other += getOther(item.Name, Convert.ToString(item.GetValue(field, null)));
            }
        }

        /// <summary>
        /// 更新内容一覧を作成
        /// </summary>
        /// <param name="field"></param>
        /// <param name="fieldOld"></param>
        /// <returns></returns>
        public virtual void GetUpdateOther(object field, object fieldOld)
        {
            Type fType = field.GetType();
            PropertyInfo[] pinfo = fType.GetProperties();
            Execute_Other = "変更：";
            //// 変数の向こう値を取る
            foreach (PropertyInfo item in pinfo)
            {
                // Only properties whose string form differs are listed. qty changing from 3 to 5
                // adds "【qty：「3」⇒「5」】". fieldOld is read through field's property list, so both
                // must share a type.
                Execute_Other += getOther(item.Name, Convert.ToString(item.GetValue(field, null)), Convert.ToString(item.GetValue(fieldOld, null)));
            }
        }

        /// <summary>
        /// insert、update、deleteで登録するユーザ情報を返す
        /// </summary>
        protected string getUpdateUser(execute_type type)
        {
            string actionStr = string.Empty;

            // Insert yields four values (user, time, user, time) matching the four audit columns.
            // Update and Delete yield two SET assignments. Any other type returns an empty string.
            if (type == execute_type.Insert)
            {
                actionStr += "    ,'" + bindData(EllaRia.Common.BMAppData.User_Id) + "'";
                // The timestamp is DateTime.Now in the current culture's text format, sent as a
                // quoted string.
                actionStr += "    ,'" + System.DateTime.Now.ToString() + "'";
                actionStr += "    ,'" + bindData(EllaRia.Common.BMAppData.User_Id) + "'";
                actionStr += "    ,'" + System.DateTime.Now.ToString() + "'";
            }
            else if (type == execute_type.Update
                  || type == execute_type.Delete)
            {
                actionStr += "    ,update_user = '" + bindData(EllaRia.Common.BMAppData.User_Id) + "'";
                actionStr += "    ,update_time = '" + System.DateTime.Now.ToString() + "'";
            }

            return actionStr;
        }

        /// <summary>
        /// where文字列を返す
        /// </summary>
        protected string getWhere(string field_name, string value, bool isString)
        {
            // Uses "=" as the operator.
            return getWhere(field_name, value, "=", isString);

        }

        /// <summary>
        /// where文字列を返す
        /// </summary>
        protected string getWhere(string field_name, string value, string sOperator, bool isString)
        {
            // For example, getWhere("user_id", "u1", true) returns " AND user_id = 'u1'".
            string q = isString ? "'" : "";

            // An empty value returns an empty string, so an unused filter disappears from the
            // query. A null value is not caught here and fails in bindData.
            if (value != string.Empty)
            {
                // Clauses start with AND, so the query they are appended to must already have a
                // WHERE condition, such as the list's del_flg = 0.
                return " AND " + field_name + " " + sOperator + " " + q + bindData(value) + q;
            }

            return string.Empty;
        }

        /// <summary>
        /// where文字列（like）を返す
        /// </summary>
        protected string getWhereLike(string field_name, string value)
        {
            if (value != string.Empty)
            {
                // The value is wrapped in % on both sides, so it matches anywhere in the field.
                return " AND " + field_name + " LIKE '%" + bindData(value) + "%'";
            }

            return string.Empty;
        }

        /// <summary>
        /// SQLバインド用
        /// </summary>
        protected string bindData(string data)
        {
            // Doubling each apostrophe keeps it inside a quoted SQL literal. A null argument
            // throws NullReferenceException.
            return data.Replace("'", "''");
        }

        #region Privateメソッド
        /// <summary>
        /// デフォルトの存在確認用SQL取得処理
        /// </summary>
        /// <returns>存在確認用SQL</returns>
        private string GetDefaultExistSQL()
        {
            string tempSQL = string.Empty;

            tempSQL += " SELECT id ";
            tempSQL += " FROM " + this.Select_Table_Name;
            // Exist guarantees Id is non-empty before this method runs.
            tempSQL += " WHERE id = " + this.Id.ToString();

            return tempSQL;
        }

        /// <summary>
        /// デフォルトのアイテム用SQL取得処理
        /// </summary>
        /// <returns>アイテム用SQL</returns>
        private string GetDefaultItemSQL()
        {
            string tempSQL = string.Empty;

            tempSQL += " SELECT *";
            tempSQL += " FROM " + this.Select_Table_Name;
            tempSQL += " WHERE  del_flg = 0 ";
            // The "?" is bound to search_str[0]. Rows flagged del_flg = 1 are never returned.
            tempSQL += "    AND id      = ?";

            return tempSQL;
        }

        /// <summary>
        /// デフォルトのリスト用SQL取得処理
        /// </summary>
        /// <returns>リスト用SQL</returns>
        private string GetDefaultListSQL()
        {
            string tempSQL = string.Empty;

            tempSQL += " SELECT *";
            tempSQL += " FROM " + this.Select_Table_Name;
            tempSQL += " WHERE  del_flg = 0 ";

            return tempSQL;
        }

        /// <summary>
        /// デフォルトの最大ID取得用SQL取得処理
        /// </summary>
        /// <returns>最大ID取得用SQL</returns>
        private string GetDefaultMaxIdSQL()
        {
            string tempSQL = string.Empty;

            tempSQL += " SELECT";
            // There is no del_flg filter, so soft-deleted rows still count toward the maximum.
            tempSQL += "     MAX(id)";
            tempSQL += " FROM " + this.Select_Table_Name;

            return tempSQL;
        }

        /// <summary>
        /// デフォルトの削除用SQL取得処理
        /// </summary>
        /// <returns>削除用SQL</returns>
        private string GetDefaultDeleteSQL()
        {
            string tempSQL = string.Empty;

            // Writes to the update table and sets the flag together with the update user and time
            // that follow.
            tempSQL += " UPDATE " + this.Update_Table_Name + " SET";
            tempSQL += "     del_flg = 1";
            tempSQL += getUpdateUser(execute_type.Delete);
            tempSQL += " WHERE";
            tempSQL += "     id = ?";

            return tempSQL;
        }

        /// <summary>
        /// 変数の型からシングルコートが必要かどうを判断
        /// </summary>
        /// <param name="str">variable type</param>
        /// <returns>Single quote</returns>
        private string sqlChar(string str)
        {
            string strQuote = string.Empty;

            // The match is on the full type name, so only System.String is quoted. Every other
            // type, DateTime included, is emitted without quotes.
            switch (str)
            {
                case "System.String":
                    strQuote = "'";
                    break;
                default:
                    strQuote = string.Empty;
                    break;
            }

            return strQuote;
        }

        /// <summary>
        /// 変更内容一覧を作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string getOther(string name, string data, string old_data)
        {
            // 同じなら文字を返さない
            if (data == old_data)
            {
                // Unchanged properties add nothing to the update summary.
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("【{0}：「{1}」⇒「{2}」】", name, old_data, data);
            return sb.ToString();
        }

        /// <summary>
        /// 変更内容一覧を作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string getOther(string name, string data)
        {
            // 文字がない場合には返さない
            if (data == string.Empty)
            {
                // Null values also land here, because Convert.ToString turns null into an empty
                // string.
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("【{0}：「{1}」】", name, data);
            return sb.ToString();
        }
        #endregion
    }
}
