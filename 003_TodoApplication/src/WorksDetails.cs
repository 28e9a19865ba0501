using System.Data;
using EllaRia.Common;
using EllaRia.Data;

namespace TodoApplication
{
    /// <summary>
    /// 作業明細クラス
    /// </summary>
    public class WorksDetails : BMDataObjects, IBMDataUpdateInformation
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

        /// <summary>
        /// Holds one detail row's editable values; all members are value types or strings, so a
        /// MemberwiseClone copy is independent.
        /// </summary>
        internal class DataField : IBMDataField
        {
            #region IBMDataField メンバ

            /// <summary>
            /// 作業ID
            /// </summary>
            public int Work_Id
            {
                get;
                set;
            }

            /// <summary>
            /// 表示順
            /// </summary>
            public int Sort_No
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
            /// Todo名
            /// </summary>
            public string Todo_Name
            {
                get;
                set;
            }

            /// <summary>
            /// 登録日
            /// </summary>
            public int Add_Time
            {
                // Add_Time is kept as an int, matching the int unboxing of add_time in GetItem.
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
            /// クラスのデフォルトコンストラクタ
            /// </summary>
            public DataField()
            {
                // プロパティのデフォルト値を設定する
                Work_Id = 0;
                Sort_No = 0;
                Importance = 0;
                Todo_Name = string.Empty;
                Add_Time = 0;
                Message_Flg = false;
                Mail_Flg = false;
            }

            /// <summary>
            /// クラスのディープコピーを実施(MemberwiseCloneを使ったパターン)
            /// </summary>
            /// <returns></returns>
            public WorksDetails.DataField Clone()
            {
                // オブジェクトのクローンを作成する
                return (WorksDetails.DataField)this.MemberwiseClone();
            }
            #endregion
        }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// </summary>
        public WorksDetails()
        {
            // テーブル名を設定する
            Select_Table_Name = "v_works_details";
            // Reads use the view and writes the base table.
            Update_Table_Name = "works_details";

            // フィールド値格納用プロパティの実態のクラスを生成する
            BaseField = new WorksDetails.DataField();                           // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
            BaseFieldOld = new WorksDetails.DataField();                        // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
        }

        /// <summary>
        /// SQL生成メソッド
        /// </summary>
        /// <param name="cursorName">SQL作成名</param>
        /// <param name="search_str">SQL生成パラメータ</param>
        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            // No item cursor is handled here; only the two list names add SQL after the base call.
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                // 作業詳細一覧用SQL
                case "DETAILS_LIST":
                    SQLBuilder.SQL("DETAILS_LIST", GetListSQL(search_str));
                    break;

                // 作業詳細一覧用SQL(保存用)
                case "DETAILS_LIST_FOR_SAVE":
                    // Save list: every detail of one work from the base table, without the name
                    // filter.
                    SQLBuilder.SQL("DETAILS_LIST_FOR_SAVE", GetListForSaveSQL(search_str));
                    break;
            }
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
                // Reached only when exactly one row came back; otherwise the fields and snapshot
                // are left as they were.
                DataRow dr = dt.Rows[0];					// データを1行読み込む。

                WorksDetails.DataField field = new WorksDetails.DataField();
                // 取得データをプロパティに格納

                Id = dr["id"]                       .ToString();
                // Each cast must match the column type exactly: work_id int, sort_no short and
                // importance byte, the last two widened to int; a DBNull throws
                // InvalidCastException.
                field.Work_Id = (int)dr["work_id"];
                field.Sort_No = (short)dr["sort_no"];
                field.Importance = (byte)dr["importance"];
                field.Todo_Name = dr["todo_name"]                .ToString();
                field.Add_Time = (int)dr["add_time"];
                field.Message_Flg = (bool)dr["message_flg"];
                field.Mail_Flg = (bool)dr["mail_flg"];

                // 画面表示用のプロパティに格納
                BaseField = field;

                // スナップショット用のプロパティに格納
                BaseFieldOld = field.Clone();
            }

            // データ格納されたテーブルを返却
            return dt;
        }

        /// <summary>
        /// 作業詳細一覧取得用SQL生成メソッド
        /// </summary>
        /// <param name="search_str">検索条件</param>
        /// <returns></returns>
        private string GetListSQL(params string[] search_str)
        {
            string sql = string.Empty;

            sql += " SELECT ";
            sql += "    id";
            sql += "   ,work_id";
            sql += "   ,sort_no";
            sql += "   ,importance";
            // importance_value is selected only in this view-based list; the save list leaves it
            // out.
            sql += "   ,importance_value";
            sql += "   ,todo_name";
            sql += "   ,add_time";
            sql += "   ,message_flg";
            sql += "   ,mail_flg";
            sql += " FROM ";
            sql += "    v_works_details";
            sql += " WHERE ";
            sql += "     del_flg = 0 ";

            // Matches work_id exactly, passing false as getWhere's third argument.
            sql += getWhere("work_id", search_str[0], false);
            sql += getWhereLike("todo_name", search_str[1]);

            // Details come back in sort_no order, the same as the save list.
            sql += " ORDER BY";
            sql += "     sort_no";

            return sql;
        }

        /// <summary>
        /// 作業詳細一覧取得用SQL生成メソッド
        /// </summary>
        /// <param name="search_str">検索条件</param>
        /// <returns></returns>
        private string GetListForSaveSQL(params string[] search_str)
        {
            // Needs only the first parameter, the work id; extra parameters are ignored.
            string sql = string.Empty;

            sql += " SELECT ";
            sql += "     id";
            sql += "    ,work_id";
            sql += "    ,sort_no";
            sql += "    ,importance";
            sql += "    ,todo_name";
            sql += "    ,add_time";
            sql += "    ,message_flg";
            sql += "    ,mail_flg";
            sql += " FROM ";
            // Reads the base table directly rather than v_works_details.
            sql += "     works_details";
            sql += " WHERE ";
            sql += "     del_flg = 0 ";

            // With no name filter, this returns every detail of the work that has del_flg 0.
            sql += getWhere("work_id", search_str[0], false);

            sql += " ORDER BY";
            sql += "     sort_no";

            return sql;
        }
    }
}
