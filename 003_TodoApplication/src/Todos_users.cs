using System;
using System.Data;

using EllaRia.Data;
using System.Data.OleDb;

namespace TodoApplication
{
    public class Todos_users : BMDataObjects , IBMDataUpdateInformation
    {
        /// <summary>
        /// Holds the columns of one row, starting as zero and an empty string until GetItem fills
        /// them.
        /// </summary>
        internal class DataField : IBMDataField
        {
            public Int32 Todo_Id { get; set; }
            public String User_Id { get; set; }

            public DataField()
            {
                Todo_Id   = 0;
                User_Id     = string.Empty;
            }

            public DataField Clone()
            {
                // A shallow copy is enough because both properties are an int and an immutable
                // string, so later edits to BaseField do not reach the snapshot.
                return (DataField)this.MemberwiseClone();
            }
        }

        public String insert_user { get; set; }
        public String insert_time { get; set; }
        public String update_user { get; set; }
        public String update_time { get; set; }

        public Todos_users()
            : base()
        {
            this.Select_Table_Name = "todos_users";
            this.Update_Table_Name = "todos_users";

            this.BaseField      = new DataField();
            this.BaseFieldOld   = new DataField();
        }

        protected override void GetSQL(string cursorName, params string[] search_str)
        {
            // The base cursors are registered first, and this switch then adds the table's own; a
            // name not listed adds nothing here.
            base.GetSQL(cursorName, search_str);

            switch (cursorName)
            {
                case "TODOS_USERS_EXIST":
                    SQLBuilder.SQL(cursorName, GetExistSQL(search_str));
                    break;
                case "TODOS_USERS_LIST":
                    SQLBuilder.SQL(cursorName, GetListSQL(search_str));
                    break;
                case "TODOS_USERS_ITEM":
                case "TODOS_USERS_UPDATE":
                case "TODOS_USERS_INSERT":
                case "TODOS_USERS_DELETE":
                    // All four cursor names register the delete statement, and always under the
                    // delete key rather than the requested name.
                    SQLBuilder.SQL("TODOS_USERS_DELETE", GetDeleteSQL(search_str));
                    break;
            }
        }

        public override DataTable GetItem(params string[] search_str)
        {
            DataTable       dt;
            DataRow         r;
            DataField       f;

            // Only the first search value is passed on and any others are ignored; an empty array
            // throws IndexOutOfRangeException here.
            dt = base.GetItem(new string[] {search_str[0]});

            // Zero or several rows leave Id, BaseField and BaseFieldOld unchanged.
            if (dt.Rows.Count == 1)
            {
                r   = dt.Rows[0];
                f   = new DataField();
                Id  = r["id"].ToString();

                // This unboxing cast needs the column to come back as Int32; any other numeric
                // type throws InvalidCastException.
                f.Todo_Id   = (Int32)r["todo_id"];
                f.User_Id   = r["user_id"].ToString();

                BaseField       = f;
                BaseFieldOld    = f.Clone();
            }

            return dt;
        }

        private string GetExistSQL(params string[] search_str)
        {
            string str = " SELECT id ";
            str += " FROM " + Select_Table_Name;
            str += " WHERE ";
            str += "     todo_id =  " + bindData(ToTodoId(search_str[0]));
            str += " AND user_id = '" + bindData(search_str[1].ToString()) +"'";

            return str;
        }

        private string GetListSQL(params string[] search_str)
        {
            string str = " SELECT user_id ";
            str += " FROM " + Select_Table_Name;
            str += " WHERE ";
            str += "     todo_id =  " + bindData(ToTodoId(search_str[0]));

            return str;
        }

        private string GetDeleteSQL(params string[] search_str)
        {
            string str = " DELETE * ";
            str += " FROM " + Update_Table_Name;
            str += " WHERE ";
            str += "     todo_id =  " + bindData(ToTodoId(search_str[0]));

            return str;
        }

        private static string ToTodoId(string value)
        {
            // Parsing and printing again gives plain invariant digits, so " +007 " becomes "7".
            // Non-numeric text or a value outside the Int32 range throws before any SQL is built.
            return Int32.Parse(value, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
