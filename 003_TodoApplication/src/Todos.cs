using System;
using System.Data;
using EllaRia.Common;
using EllaRia.Data;

namespace TodoApplication
{
    /// <summary>
    /// ToDoクラス
    /// </summary>
    public class Todos : BMDataObjects, IBMDataUpdateInformation
    {
        /// <summary>
        /// 登録者
        /// </summary>
        public string insert_user
        {
            // Update-information properties required by IBMDataUpdateInformation; no code in this
            // class reads or sets them.
            get;
            set;
        }

        /// <summary>
        /// 登録日時
        /// </summary>
        public string insert_time
        {
            get;
            set;
        }

        /// <summary>
        /// 更新者
        /// </summary>
        public string update_user
        {
            get;
            set;
        }

        /// <summary>
        /// 更新日時
        /// </summary>
        public string update_time
        {
            get;
            set;
        }

        internal class DataField : IBMDataField
        {
            #region IBMDataField メンバ

            /// <summary>
            /// ToDo名
            /// </summary>
            public string Todo_Name
            {
                get;
                set;
            }

            /// <summary>
            /// 分類ID
            /// </summary>
            public int Category_Id
            {
                get;
                set;
            }

            /// <summary>
            /// 重要度
            /// </summary>
            public int Importance
            {
                get;
                set;
            }

            /// <summary>
            /// メモ
            /// </summary>
            public string Todo_Memo
            {
                get;
                set;
            }

            /// <summary>
            /// 日時
            /// </summary>
            public string Todo_Date
            {
                get;
                set;
            }

            /// <summary>
            /// メッセージフラグ
            /// </summary>
            public bool Message_Flg
            {
                get;
                set;
            }

            /// <summary>
            /// メールフラグ
            /// </summary>
            public bool Mail_Flg
            {
                get;
                set;
            }

            /// <summary>
            /// 終了フラグ
            /// </summary>
            public bool End_Flg
            {
                get;
                set;
            }

            /// <summary>
            /// クラスのデフォルトコンストラクタ
            /// </summary>
            public DataField()
            {
                // プロパティのデフォルト値を設定する
                Todo_Name = string.Empty;
                // Defaults describe a blank record: empty strings instead of null, zero IDs and
                // importance, and all flags off.
                Category_Id = 0;
                Importance = 0;
                Todo_Memo = string.Empty;
                Todo_Date = string.Empty;
                Message_Flg = false;
                Mail_Flg = false;
                End_Flg = false;
            }

            /// <summary>
            /// クラスのディープコピーを実施(MemberwiseCloneを使ったパターン)
            /// </summary>
            /// <returns></returns>
            public Todos.DataField Clone()
            {
                // オブジェクトのクローンを作成する
                return (Todos.DataField)this.MemberwiseClone();
            }
            #endregion
        }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// </summary>
        public Todos()
        {
            // テーブル名を設定する
            Select_Table_Name = "v_todos";
            // Reads and writes use different objects: Select_Table_Name points at the view,
            // Update_Table_Name at the base table.
            Update_Table_Name = "todos";

            // フィールド値格納用プロパティの実態のクラスを生成する
            BaseField = new Todos.DataField();                           // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
            // A second, separate instance, so editing BaseField never changes the snapshot.
            BaseFieldOld = new Todos.DataField();                        // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
        }

        /// <summary>
        /// SQL生成メソッド
        /// </summary>
        /// <param name="cursorName">SQL作成名</param>
        /// <param name="search_str">SQL生成パラメータ</param>
        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            // Base handling runs first; the switch then only adds SQL for this class's own cursor
            // names and ignores any other name.
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                // ToDo一覧用SQL
                case "TODOS_LIST":
                    SQLBuilder.SQL("TODOS_LIST", GetListSQL(search_str));
                    break;

                // 項目取得用SQL
                case "TODOS_ITEM":
                    SQLBuilder.SQL("TODOS_ITEM", GetItemSQL(search_str[0]));
                    break;

                // 更新用SQL
                case "TODOS_UPDATE":
                // Both update names add no SQL here, so only the base call above acts for them.
                case "TODOS_INSERT":
                    break;
            }
        }

        /// <summary>
        /// ToDo一覧取得用SQL生成メソッド
        /// </summary>
        /// <param name="search_str">検索条件</param>
        /// <returns></returns>
        private string GetListSQL(params string[] search_str)
        {
            string sql = string.Empty;

            sql += " SELECT ";
            sql += "     id";
            sql += "    ,user_name";
            sql += "    ,user_id";
            sql += "    ,category_id";
            sql += "    ,category_name";
            sql += "    ,importance";
            sql += "    ,importance_value";
            sql += "    ,todo_date";
            sql += "    ,todo_name";
            sql += "    ,todo_memo";
            sql += "    ,message_flg";
            sql += "    ,mail_flg";
            sql += "    ,end_flg";
            sql += " FROM ";
            sql += "     v_todos";
            sql += " WHERE ";
            // Keeps only rows with del_flg 0; the filter fragments appended below follow this
            // condition.
            sql += "     del_flg = 0 ";

            // Only the user filter passes true as getWhere's third argument; the other exact-match
            // filters pass false.
            sql += getWhere("user_id", search_str[0], true);
            sql += getWhere("end_flg", search_str[1], false);
            sql += getWhere("category_id", search_str[2], false);
            sql += getWhere("importance", search_str[3], false);
            // Name and memo are matched through getWhereLike rather than the exact getWhere.
            sql += getWhereLike("todo_name", search_str[4]);
            sql += getWhereLike("todo_memo", search_str[5]);
            sql += " ORDER BY todo_date";

            return sql;
        }

        /// <summary>
        /// 項目取得メソッド
        /// </summary>
        /// <param name="search_str">抽出条件</param>
        /// <returns></returns>
        public override DataTable GetItem(params string[] search_str)
        {
            // 基幹クラスのGetItemメソッドをコールする
            DataTable dt = base.GetItem(search_str[0]);

            // 返却用のテーブルにデータが格納されているか判定
            if (dt.Rows.Count == 1)
            {
                // Reached only when exactly one row came back; zero or several rows leave
                // BaseField and BaseFieldOld unchanged, and the table is returned either way.
                DataRow dr = dt.Rows[0];					// データを1行読み込む。

                // A fresh DataField per load, so the object previously in BaseField isn't
                // overwritten.
                Todos.DataField field = new Todos.DataField();
                // 取得データをプロパティに格納

                Id = dr["id"]				.ToString();
                // Unboxing casts need the exact column types: category_id must be int and
                // importance a byte widened to int; a DBNull or other type throws
                // InvalidCastException.
                field.Category_Id = (int)dr["category_id"];
                field.Importance = (byte)dr["importance"];
                field.Todo_Name = dr["todo_name"]		.ToString();
                field.Todo_Memo = dr["todo_memo"]		.ToString();
                // The / in this custom format is the current culture's date separator, and the
                // pattern gives zero-padded month, day and 24-hour time.
                field.Todo_Date = string.Format("{0:yyyy/MM/dd HH:mm:ss}", dr["todo_date"]);	// 期限の画面と同じ書式（空はそのまま空）
                // The three flags must come back as booleans; a DBNull here throws
                // InvalidCastException.
                field.Message_Flg = (bool)dr["message_flg"];
                field.Mail_Flg = (bool)dr["mail_flg"];
                field.End_Flg = (bool)dr["end_flg"];

                // 画面表示用のプロパティに格納
                BaseField = field;

                // スナップショット用のプロパティに格納
                BaseFieldOld = field.Clone();
            }

            // データ格納されたテーブルを返却
            return dt;
        }

        /// <summary>
        /// 項目取得用SQL生成メソッド
        /// </summary>
        /// <param name="item_id">項目抽出条件</param>
        /// <returns></returns>
        private string GetItemSQL(string item_id)
        {
            string sql = string.Empty;

            sql += " SELECT";
            sql += "     id";
            sql += "    ,category_id";
            sql += "    ,importance";
            sql += "    ,todo_name";
            sql += "    ,todo_memo";
            sql += "    ,todo_date";
            sql += "    ,message_flg";
            sql += "    ,mail_flg";
            sql += "    ,end_flg";
            sql += " FROM";
            sql += "     todos";
            sql += " WHERE";
            sql += "     del_flg = 0 ";
            long id;
            // A failed parse leaves id at 0, so the query text only ever gets a number: "12" gives
            // " AND id  = 12", while "abc" or an empty string gives " AND id  = 0".
            long.TryParse(item_id, out id);
            sql += " AND id  = " + id;

            return sql;
        }

        /// <summary>
        /// 次回メッセージ発生日時取得メソッド
        /// </summary>
        /// <returns></returns>
        public string GetNextMessageDate()
        {
            string sql = string.Empty;

            sql += " SELECT ";
            sql += "     Min(todo_date) ";
            sql += " FROM ";
            sql += "     v_todos ";
            sql += " WHERE ";
            // Single quotes are doubled so the value stays one literal, e.g. a'b becomes 'a''b';
            // prefixing "" turns a null User_Id into an empty string.
            sql += "     user_id = '" + ("" + BMAppData.User_Id).Replace("'", "''") + "'";
            sql += " AND todo_date   > #" + DateTime.Now.ToString() + "# ";
            sql += " AND message_flg = True ";
            sql += " AND end_flg     = False ";
            sql += " AND del_flg     = 0";
            // スカラ値の取得
            try
            {
                return BMAppData.DB.GetScalar(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 次回メッセージ取得メソッド
        /// </summary>
        /// <returns>ToDoメッセージ</returns>
        public string GetNextMessage(DateTime date)
        {
            string sql = string.Empty;

            sql += " SELECT TOP 1";
            sql += "     todo_name ";
            sql += " FROM ";
            sql += "     v_todos ";
            sql += " WHERE ";
            sql += "     user_id = '" + ("" + BMAppData.User_Id).Replace("'", "''") + "'";
            sql += " AND todo_date   = #" + date.ToString() + "# ";
            sql += " AND message_flg = True ";
            sql += " AND end_flg     = False ";
            sql += " AND del_flg     = 0";

            // スカラ値の取得
            try
            {
                return BMAppData.DB.GetScalar(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 次回メッセージID取得メソッド
        /// </summary>
        /// <returns>ToDoメッセージ</returns>
        public string GetNextMessageId()
        {
            string sql = string.Empty;

            sql += " SELECT ";
            sql += "     Min(id) ";
            sql += " FROM ";
            sql += "     v_todos ";
            sql += " WHERE ";
            sql += "     user_id = '" + ("" + BMAppData.User_Id).Replace("'", "''") + "'";
            sql += " AND todo_date   <= #" + DateTime.Now.ToString() + "# ";
            sql += " AND (message_flg = True OR mail_flg = True)";
            sql += " AND end_flg     = False ";
            sql += " AND del_flg     = 0";
            // スカラ値の取得
            try
            {
                return BMAppData.DB.GetScalar(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
