/*
 * Data object for log records. It reads from the view v_logs, writes to the table logs and relies
 * on BMDataObjects for shared querying and saving. Its GetSQL override adds two named statements,
 * LOGS_LIST and LOGS_DELETE, to SQLBuilder after the base handling. Update builds a fresh
 * DataField from the form, the action, the current user in BMAppData and the current time, then
 * saves it.
 */
using System;
using EllaRia.Common;

namespace EllaRia.Data
{
    public class BMLogs : BMDataObjects
    {
        public BMLogs()
        {
            this.Select_Table_Name = "v_logs";
            this.Update_Table_Name = "logs";
            this.BaseField = new DataField();
            this.BaseFieldOld = new DataField();
        }

        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            // The base runs first; cursor names not matched below are left to it alone.
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                case "LOGS_LIST":
                    SQLBuilder.SQL("LOGS_LIST", GetListSQL(search_str));
                    break;
                case "LOGS_DELETE":
                    SQLBuilder.SQL("LOGS_DELETE", GetDeleteSQL(search_str));
                    break;
            }
        }

        /// <summary>
        /// ログ一覧の取得で使われるSQL
        /// </summary>
        private string GetListSQL(params string[] search_str)
        {
            string str = string.Empty;

            str += " SELECT ";
            str += "     id";
            str += "    ,form_id";
            str += "    ,value1";
            str += "    ,action_id";
            str += "    ,user_name";
            str += "    ,other";
            str += "    ,log_time";
            str += " FROM ";
            str += "     v_logs";
            str += " WHERE ";
            str += "     del_flg = false ";
            // search_str must hold at least three entries (form, action and user filters), or
            // indexing throws IndexOutOfRangeException.
            str += this.getWhere("form_id", search_str[0], true);
            str += this.getWhere("action_id", search_str[1], true);
            str += this.getWhere("user_id", search_str[2], true);
            str += " ORDER BY";
            // Newest records first, by descending id.
            str += "     id DESC";

            return str;
        }

        /// <summary>
        /// ログの削除で使われるSQL
        /// </summary>
        private string GetDeleteSQL(params string[] search_str)
        {
            string str = string.Empty;

            str += " DELETE ";
            str += "     *";
            str += " FROM ";
            str += "     logs";
            str += " WHERE ";
            // long.Parse turns the argument into a number before it enters the SQL, so non-numeric
            // text throws FormatException; "120" removes every row with id 1 to 120.
            str += "     ID <= " + long.Parse(search_str[0]).ToString();

            return str;
        }


        #region 更新メソッド
        public void Update(string form_id, string action_id, string other)
        {
            DataField d = new DataField();

            // Form and action ids are stored as given, while User_Id and Other pass through
            // bindData.
            d.Form_Id = form_id;
            d.Action_Id = action_id;
            d.User_Id =  this.bindData(BMAppData.User_Id);
            d.Other =  this.bindData(other);
            // DateTime.ToString() formats with the current culture, so the stored text depends on
            // the machine's settings.
            d.Log_Time = DateTime.Now.ToString();

            // Only BaseField is replaced; BaseFieldOld is left as it was.
            this.BaseField = d;
            base.Save();

        }
        #endregion

        #region データ定義クラス
        internal class DataField : IBMDataField
        {
            public string Form_Id { get; set; }
            public string Action_Id { get; set; }
            public string User_Id { get; set; }
            public string Other { get; set; }
            public string Log_Time { get; set; }

            //*******************************************************
            //コンストラクタ
            //*******************************************************
            public DataField()
            {
                this.Form_Id = string.Empty;
                this.Action_Id = string.Empty;
                this.User_Id = string.Empty;
                this.Other = string.Empty;
                this.Log_Time = string.Empty;
            }

            //*******************************************************
            //クローン化
            //*******************************************************
            public DataField Clone()
            {
                // The shallow copy is enough here because strings are immutable: reassigning a
                // property on one object leaves the other unchanged.
                return (DataField)this.MemberwiseClone();
            }
        }
        #endregion
    }//class
}
