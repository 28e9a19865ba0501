/*
 * Maps work records for the BMDataObjects base, reading and updating the same works table. GetSQL
 * turns the WORKS_LIST and WORKS_ITEM cursor names into SQL text for SQLBuilder. GetItem copies
 * one row into a DataField held in BaseField, with a cloned snapshot in BaseFieldOld. The list
 * query joins works_details so works can also be found by the names of their detail rows.
 */
using System.Data;
using EllaRia.Common;
using EllaRia.Data;

namespace TodoApplication
{
    /// <summary>
    /// 作業クラス
    /// </summary>
    public class Works : BMDataObjects, IBMDataUpdateInformation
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
        /// Holds one work's editable values; its members are an int and immutable strings, so the
        /// MemberwiseClone copy is independent.
        /// </summary>
        internal class DataField : IBMDataField
        {
            #region IBMDataField メンバ

            /// <summary>
            /// ユーザーID
            /// </summary>
            public string user_id
            {
                get;
                set;
            }

            /// <summary>
            /// 表示順
            /// </summary>
            public int sort_no
            {
                get;
                set;
            }

            /// <summary>
            /// 作業名
            /// </summary>
            public string work_name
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
                user_id = string.Empty;
                sort_no = 0;
                work_name = string.Empty;
            }

            /// <summary>
            /// クラスのディープコピーを実施(MemberwiseCloneを使ったパターン)
            /// </summary>
            /// <returns></returns>
            public Works.DataField Clone()
            {
                // オブジェクトのクローンを作成する
                return (Works.DataField)this.MemberwiseClone();
            }
            #endregion
        }

        /// <summary>
        /// クラスのデフォルトコンストラクタ
        /// </summary>
        public Works()
        {
            // テーブル名を設定する
            Select_Table_Name = "works";
            Update_Table_Name = "works";

            // フィールド値格納用プロパティの実態のクラスを生成する
            BaseField = new Works.DataField();                           // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
            BaseFieldOld = new Works.DataField();                        // レコードへの入力時、レコードのフィールドの値を格納するオブジェクトのインスタンス化
        }

        /// <summary>
        /// SQL生成メソッド
        /// </summary>
        /// <param name="cursorName">SQL作成名</param>
        /// <param name="search_str">SQL生成パラメータ</param>
        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            // Base handling runs first; names other than the two cases below add nothing here.
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                // 作業一覧用SQL
                case "WORKS_LIST":
                    SQLBuilder.SQL("WORKS_LIST", GetListSQL(search_str));
                    break;

                // 項目取得用SQL
                case "WORKS_ITEM":
                    // Only the first parameter is used, as the work id.
                    SQLBuilder.SQL("WORKS_ITEM", GetItemSQL(search_str[0]));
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
                // Reached only for a single-row result; otherwise the current fields and snapshot
                // are kept and the table is still returned.
                DataRow dr = dt.Rows[0];					// データを1行読み込む。

                Works.DataField field = new Works.DataField();
                // 取得データをプロパティに格納
                Id = dr["id"].ToString();
                field.user_id = dr["user_id"].ToString();
                // sort_no is unboxed straight to int, so the column must hold an int; a DBNull
                // throws InvalidCastException.
                field.sort_no = (int)dr["sort_no"];
                field.work_name = dr["work_name"].ToString();

                // 画面表示用のプロパティに格納
                BaseField = field;

                // スナップショット用のプロパティに格納
                BaseFieldOld = field.Clone();
            }

            // データ格納されたテーブルを返却
            return dt;
        }

        /// <summary>
        /// 作業一覧取得用SQL生成メソッド
        /// </summary>
        /// <param name="search_str">検索条件</param>
        /// <returns></returns>
        private string GetListSQL(params string[] search_str)
        {
            string sql = string.Empty;

            // DISTINCT is needed because the join repeats a work once per detail row: a work with
            // three details would otherwise be listed three times.
            sql += " SELECT DISTINCT ";
            sql += "     works.id";
            sql += "    ,works.user_id";
            sql += "    ,works.sort_no";
            sql += "    ,works.work_name";
            sql += " FROM";
            // LEFT JOIN keeps works that have no detail rows at all.
            sql += "     works LEFT JOIN works_details ON works.id = works_details.work_id";
            sql += " WHERE ";
            sql += "     works.del_flg = 0 ";

            // Columns are prefixed with their table name since two tables are joined.
            sql += getWhere("works.user_id", search_str[0], true);
            sql += getWhereLike("works.work_name", search_str[1]);
            sql += getWhereLike("works_details.todo_name", search_str[2]);

            return sql;
        }

        /// <summary>
        /// 項目取得用SQL生成メソッド
        /// </summary>
        /// <param name="item_id"></param>
        /// <returns></returns>
        private string GetItemSQL(string item_id)
        {
            string sql = string.Empty;

            sql += " SELECT";
            sql += "     id";
            sql += "    ,user_id";
            sql += "    ,sort_no";
            sql += "    ,work_name";
            sql += " FROM";
            sql += "     works";
            sql += " WHERE";
            sql += "     del_flg = 0 ";
            long id;
            // A failed parse leaves id at 0, so non-numeric input queries id 0 and the SQL only
            // ever receives a number.
            long.TryParse(item_id, out id);
            sql += " AND id  = " + id;

            return sql;
        }
    }
}
