using System;
using System.Collections.Generic;

namespace EllaRia.Common
{
    /// <summary>
    /// Maps cursor names to SQL text.
    /// </summary>
    public class BMSQLBuilder
    {
        public enum Type
        {
            String,
            Number
        }

        Dictionary<string, string> sql;

        /// <summary>
        /// Values for the ? placeholders of each cursor's SQL, in order.
        /// </summary>
        Dictionary<string, object[]> values;

        public BMSQLBuilder()
        {
            sql = new Dictionary<string, string>();
            values = new Dictionary<string, object[]>();
        }

        /// <summary>
        /// An unknown cursor returns null instead of throwing, so callers must check for it.
        /// </summary>
        public string SQL(string cursor) 
        {
            
            try
            {
                return sql[cursor];
            }
            catch (KeyNotFoundException)
            {
              return null;
            }
           
        }

        /// <summary>
        /// Setting an existing cursor overwrites its SQL and its values.
        /// </summary>
        public void SQL(string cursor, string sql, params object[] values) { this.sql[cursor] = sql; this.values[cursor] = values; }

        /// <summary>
        /// The values given with the cursor's SQL; an unknown cursor has none.
        /// </summary>
        public object[] Values(string cursor)
        {
            object[] v;
            return values.TryGetValue(cursor, out v) ? v : new object[0];
        }
    }
}
