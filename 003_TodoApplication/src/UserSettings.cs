/*
 * Loads one user's mail settings row from users_settings into a nested DataField. GetSQL first
 * lets the base class register its SQL, then registers the query built by GetItemSQL under the
 * SETTINGS_ITEM cursor name. GetItem takes the DataTable returned by the base class. When that
 * table holds exactly one row, it copies the columns into a new DataField, stores the row id, and
 * keeps a separate shallow copy as the old value. Nothing in this class fills the insert and
 * update user and time properties.
 */
using System;
using EllaRia.Data;
using System.Data;

namespace TodoApplication
{
    public class UserSettings : BMDataObjects, IBMDataUpdateInformation
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserSettings()
        {
            this.Select_Table_Name = "users_settings";
            this.Update_Table_Name = "users_settings";

            // Both fields start as empty DataField instances (empty strings, port 0), so they are
            // non-null before any GetItem call.
            this.BaseField = new DataField();
            this.BaseFieldOld = new DataField();
        }

        /// <summary>
        /// カーソルごとのSQL作成処理 
        /// </summary>
        /// <param name="cursorName">カーソル名</param>
        /// <param name="search">検索条件</param>
        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            base.GetSQL(cursorName, search_str);

            //可読性改良
            //GetSQLメソッドは色々な画面で参照し挙動をカーソル名に応じて切り替えており、
            //カオスな状態になっているようにみえるが、それは複数機能の網羅をして、
            //完成値を求める目的でアーキテクチャ設計したものから機能を限定して
            //コーディングしているから。
            //実際はカーソル名の数だけGetSQLを再定義した方が良い
            switch (cursorName){
                case "SETTINGS_ITEM":
                    //ユーザ設定一件取得SQL作成
                    this.SQLBuilder.SQL("SETTINGS_ITEM", this.GetItemSQL(search_str[0]));
                    break;
                //他のカーソル名に対応するカーソルが存在しない場合は処理を抜ける
                default:
                    break;
            }
        }

        //登録・更新情報
        public string insert_user { get; set; }
        public string insert_time { get; set; }
        public string update_user { get; set; }
        public string update_time { get; set; }

        /// <summary>
        /// 一件取得処理
        /// </summary> 
        /// <param name="search_str">SQL条件</param>
        public override System.Data.DataTable GetItem(params string[] search_str)
        {
            DataTable dt = base.GetItem(search_str);

            // With zero rows or several matching rows nothing is copied, so Id, BaseField and
            // BaseFieldOld keep their earlier values.
            if ( dt.Rows.Count == 1 )
            {
                var row = dt.Rows[0];

                var data = new DataField();

                this.Id = row["id"].ToString();
                data.User_Id = row["user_id"].ToString();
                data.Mail_Smtp = row["mail_smtp"].ToString();
                // This is a direct cast, so the column must come back as a boxed int; a DBNull or
                // another numeric type throws InvalidCastException.
                data.Mail_Port = (int)row["mail_port"];
                data.Mail_From = row["mail_from"].ToString();
                data.Mail_To1 = row["mail_to1"].ToString();
                data.Mail_To2 = row["mail_to2"].ToString();
                data.Mail_To3 = row["mail_to3"].ToString();

                this.BaseField = data;
                // MemberwiseClone makes a second object with the same field values, so later edits
                // to BaseField properties do not show in BaseFieldOld.
                this.BaseFieldOld = data.Clone();
            }

            return dt;
        }

       
        /// <summary>
        /// 一件取得SQL作成
        /// </summary> 
        /// <param name="item_id">ID</param>
        /// <returns>SQL文字列</returns>
        private string GetItemSQL(string item_id)
        {
            string sql = string.Empty;

            sql += " SELECT";
            sql += "     id";
            sql += "    ,user_id";
            sql += "    ,mail_smtp";
            sql += "    ,mail_port";
            sql += "    ,mail_from";
            sql += "    ,mail_to1";
            sql += "    ,mail_to2";
            sql += "    ,mail_to3";
            sql += " FROM";
            sql += "     users_settings";

            sql += " WHERE";
            sql += "     del_flg = 0 ";
            // Rows are matched by user_id, not by id, and only rows with del_flg = 0 are returned.
            // Apostrophes are doubled so the value stays inside the quoted literal, e.g. O'Neil
            // becomes 'O''Neil', and a null ID becomes ''.
            sql += " AND user_id  = '" + (item_id ?? string.Empty).Replace("'", "''") + "'";

            return sql;
        }

        /// <summary>
        /// データクラス
        /// </summary>
        internal class DataField : IBMDataField
        {
            public string User_Id { get; set; }
            public string Mail_Smtp { get; set; }
            public int Mail_Port { get; set; }
            public string Mail_From { get; set; }
            public string Mail_To1 { get; set; }
            public string Mail_To2 { get; set; }
            public string Mail_To3 { get; set; }

            public DataField()
            {
                this.User_Id = string.Empty;
                this.Mail_Smtp = string.Empty;
                this.Mail_Port = 0;
                this.Mail_From = string.Empty;
                this.Mail_To1 = string.Empty;
                this.Mail_To2 = string.Empty;
                this.Mail_To3 = string.Empty;
            }

            public DataField Clone()
            {
                return (DataField)this.MemberwiseClone();
            }
        }        
    }
}
