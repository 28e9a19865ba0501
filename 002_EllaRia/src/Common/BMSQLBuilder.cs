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

        public BMSQLBuilder()
        {
            sql = new Dictionary<string, string>();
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
        /// Setting an existing cursor overwrites its SQL.
        /// </summary>
        public void SQL(string cursor, string sql) { this.sql[cursor] = sql; }
    }
}
