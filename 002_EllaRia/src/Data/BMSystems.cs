/*
 * Data object for the systems table, which it both reads and writes. The GetSQL override adds the
 * SYSTEM_ITEM statement, filtered by system_id and code. GetItem passes the first two search
 * values to the base lookup. When exactly one row comes back, it copies that row into a fresh
 * DataField stored as BaseField, and keeps a clone as BaseFieldOld, an untouched snapshot of the
 * values loaded.
 */
using System.Data;
using EllaRia.Common;

namespace EllaRia.Data
{
    public class BMSystems : BMDataObjects
    {
        public BMSystems()
        {
            this.Select_Table_Name = "systems";
            this.Update_Table_Name = "systems";
            this.BaseField = new DataField();
            this.BaseFieldOld = new DataField();
        }

        /// <summary>
        /// 発行するSQLの定義
        /// </summary>
        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                case "SYSTEM_ITEM":
                    SQLBuilder.SQL("SYSTEM_ITEM", GetItemSQL(search_str));
                    break;
            }
        }


        /// <summary>
        /// IDに紐づいたシステムをリードする
        /// </summary>
        /// <param name="search_str">検索条件</param>
        public override DataTable GetItem(params string[] search_str)
        {
            // *****************************************************
            // 抽出
            // *****************************************************
            DataTable tb = base.GetItem(search_str[0], search_str[1]);

            // With zero or several matches nothing is stored, so Id, BaseField and BaseFieldOld
            // keep their earlier values; the table is returned either way, so callers can check
            // the row count.
            if (tb.Rows.Count == 1)
            {

                // *****************************************************
                // データの格納
                // *****************************************************
                DataField d = new DataField(); //ローカル変数

                // The id goes onto the object itself rather than into DataField; ToString turns a
                // DBNull column into an empty string.
                this.Id                 = tb.Rows[0]["id"].ToString();
                d.system_id             = tb.Rows[0]["system_id"].ToString();
                d.code                  = tb.Rows[0]["code"].ToString();
                d.value1                 = tb.Rows[0]["value1"].ToString();
                d.value2                 = tb.Rows[0]["value2"].ToString();

                // *****************************************************
                // データ格納コピー
                // *****************************************************
                // 変更後データ格納
                this.BaseField = d;

                // 変更前データ格納
                this.BaseFieldOld = d.Clone();
            }

            // The caller gets the raw table even when one row was unpacked.
            return tb;
        }

        /// <summary>
        /// GetItemで使われるSQL
        /// </summary>
        private string GetItemSQL(params string[] search_str)
        {
            string str = string.Empty;

            str += " SELECT ";
            str += "     *";
            str += " FROM ";
            str += "     systems ";
            str += " WHERE ";
            // This excludes the row with id 0 and gives the WHERE clause a base condition for the
            // filter fragments appended below.
            str += "     id <> 0 ";
            // search_str must hold at least two entries, system_id and code, or indexing throws
            // IndexOutOfRangeException.
            str += this.getWhere("system_id", search_str[0], true);
            str += this.getWhere("code", search_str[1], true);

            return str;
        }


        #region データ定義クラス
        internal class DataField : IBMDataField
        {
            public string system_id { get; set; }
            public string code { get; set; }
            public string value1 { get; set; }
            public string value2 { get; set; }

            // *******************************************************
            // コンストラクタ
            // *******************************************************
            public DataField()
            {
                this.system_id = string.Empty;
                this.code = string.Empty;
                this.value1 = string.Empty;
                this.value2 = string.Empty;
            }

            // *******************************************************
            // クローン化
            // *******************************************************
            public DataField Clone()
            {
                // A shallow copy gives an independent snapshot because every property is an
                // immutable string.
                return (DataField)this.MemberwiseClone();
            }
        }

        #endregion
    }//class
}
