/*
 * Maps rows of the categorys table to a category record with a sort number and a name. The
 * constructor points both the select and update table names at categorys and sets empty current
 * and previous field holders. GetItem loads one row by key through the base class and copies its
 * values into a fresh DataField. It keeps a clone of that DataField as the previous state. GetSQL
 * registers the CATEGORYS_LIST query, built by GetListSQL, which reads rows not flagged as deleted
 * and filters them by category name.
 */
using EllaRia;
using EllaRia.Data;
using System.Data;

namespace TodoApplication.Data {
    public class Categorys : BMDataObjects, IBMDataUpdateInformation {

        #region 構造体

        /// <summary>
        /// Field holder for the editable columns; defaults of 0 and an empty string mean a new
        /// record never has a null name.
        /// </summary>
        internal class DataField : IBMDataField {
            public int sort_no { set; get; }
            public string Category_Name { set; get; }
            public DataField() {
                this.sort_no = 0;
                this.Category_Name = string.Empty;
            }

            public DataField Clone() {
                // MemberwiseClone is shallow, but with only an int and an immutable string, the
                // copy shares nothing that can change.
                return (DataField)MemberwiseClone();
            }
        }

        #endregion 構造体

        #region プロパティ
        public string insert_user { set; get; }
        public string insert_time { set; get; }
        public string update_user { set; get; }
        public string update_time { set; get; }
        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        ///  データクラスのコンストラクタ
        /// </summary>
        public Categorys() : base() {
            //	Selectを行う際のTable名を指定
            this.Select_Table_Name = "categorys";

            // Update(Insert/Delete)を行う際のTable名を指定
            this.Update_Table_Name = "categorys";

            // フィールド情報を初期化
            this.BaseField = new DataField();

            // フィールド情報（変更前）を初期化
            this.BaseFieldOld = new DataField();

        }

        /// <summary>
        ///  カーソル名に応じたSQLを登録する
        /// </summary>
        protected override void GetSQL(string cursorName, params string[] search_str) {
            // Other cursor names fall through this switch and add nothing here.
            base.GetSQL(cursorName, search_str);

            switch (cursorName) {
                // 一覧情報を取得
                case "CATEGORYS_LIST":
                    this.SQLBuilder.SQL("CATEGORYS_LIST", this.GetListSQL(search_str));
                    break;
            }
        }

        /// <summary>
        /// 情報を取得する
        /// </summary>
        /// <param name="search_str"></param>
        /// <returns>取得結果のDataTable</returns>
        public override DataTable GetItem(params string[] search_str) {

            // Only the first element reaches the base lookup; an empty array throws
            // IndexOutOfRangeException here.
            DataTable objTable = base.GetItem(search_str[0]);

            // データが存在したら(データ取得はキーを指定しているので1行のみ)
            if (objTable.Rows.Count == 1) {

                // データを格納
                DataRow row = objTable.Rows[0];

                // 新しくフィールドのインスタンスを生成
                DataField objClass = new DataField();

                this.Id = row["id"].ToString();
                // An unboxing cast, so the column must hold a boxed int; DBNull or a long value
                // throws InvalidCastException.
                objClass.sort_no = (int)row["sort_no"];
                objClass.Category_Name = row["category_name"].ToString();

                // 取得結果を格納
                this.BaseField = objClass;
                // The separate copy means later edits to BaseField leave BaseFieldOld holding the
                // values as loaded.
                this.BaseFieldOld = objClass.Clone();
            }

            return objTable;
        }
        #endregion コンストラクタ

        #region private

        /// <summary>
        /// 一覧データを取得するSQLを生成する
        /// </summary>
        /// <param name="search_str"></param>
        /// <returns></returns>
        private string GetListSQL(params string[] search_str) {
            string wkSQL = string.Empty;

            // SELECT文
            wkSQL += " SELECT ";
            wkSQL += "     id";
            wkSQL += "    ,sort_no";
            wkSQL += "    ,category_name";
            wkSQL += " FROM";
            wkSQL += "     categorys";
            wkSQL += " WHERE ";
            wkSQL += "     del_flg = 0 ";
            // Reads the second element, so CATEGORYS_LIST callers must pass at least two strings.
            wkSQL += this.getWhereLike("category_name", search_str[1]);

            return wkSQL;
        }
        #endregion private
    }
}
