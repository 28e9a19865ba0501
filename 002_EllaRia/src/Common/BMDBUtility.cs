/*
 * Wraps one OleDbConnection, one reusable command and the last reader, transaction, dataset and
 * adapter. The expected order is OpenDB, optionally BeginTransaction, then queries, then Commit or
 * Rollback, and finally CloseDB. GetScalar and ExecSQL put the stored transaction on the shared
 * command; GetReader and GetDataTable do not. Values given to GetDataTable and ExecSQL bind
 * positionally to ? placeholders.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace EllaRia.Common
{
    public class BMDBUtility
    {
        /// <summary>
        /// 接続用オブジェクト
        /// </summary>
        public OleDbConnection cn = new OleDbConnection();

        /// <summary>
        /// GetReader, GetScalar and ExecSQL all reuse this command and overwrite its connection,
        /// text and parameters, so calls on one instance must not overlap.
        /// </summary>
        private OleDbCommand cmd = new OleDbCommand();
        private OleDbDataReader reader;
        /// <summary>
        /// Null until BeginTransaction, so Commit and Rollback need a prior BeginTransaction.
        /// </summary>
        private OleDbTransaction trn;

        /// <summary>
        /// Keeps the last GetDataTable result so the parameterless overload can return it again.
        /// </summary>
        private DataSet dSet;
        private OleDbDataAdapter dAdp;

        /// <summary>
        /// DBをOpenする。
        /// </summary>
        public void OpenDB()
        {
            // DbConnection may show a folder dialog before returning.
            cn.ConnectionString = BMConst.DbConnection();
            cn.Open();
        }

        /// <summary>
        /// DBをCloseする。
        /// </summary>
        public void CloseDB()
        {
            if (cn != null)
            {
                cn.Close();
            }
        }

        /// <summary>
        /// トランザクションを開始する。
        /// </summary>
        public void BeginTransaction()
        {
            trn = cn.BeginTransaction();
        }

        /// <summary>
        /// トランザクションをコミットする。
        /// </summary>
        public void Commit()
        {
            trn.Commit();
        }

        /// <summary>
        /// トランザクションをロールバックする。
        /// </summary>
        public void Rollback()
        {
            trn.Rollback();
        }

        /// <summary>
        /// 指定されたSQLを実行した結果をDataTable型で返す。
        /// </summary>
        /// <param name="sql">検索SQL</param>
        /// <param name="values">SQLの ? に順に渡す値</param>
        /// <returns></returns>
        public DataTable GetDataTable(string sql, params object[] values)
        {
            try
            {
                dSet = new DataSet();
                dAdp = new OleDbDataAdapter(sql,cn);
                foreach (object value in values)
                {
                    // OLE DB parameters are positional: the "?" name is ignored and values bind to
                    // placeholders in the order they are passed.
                    dAdp.SelectCommand.Parameters.AddWithValue("?", value);
                }
                dAdp.Fill(dSet,"data");
                return dSet.Tables["data"];
            }
            catch (Exception e)
            {
                // Any failure, including a connection error, comes back as an ApplicationException
                // holding the SQL text and the original message.
                throw new ApplicationException("E/SQLが正しくありません。\n" + sql + "\n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// GetDataTableメソッドで取得したDataTableを返す。
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable()
        {
            // Requires an earlier GetDataTable(sql, ...) call, because dSet is null until then.
            return dSet.Tables["data"];
        }

        /// <summary>
        /// 指定されたSQLを実行した後のDataReaderを返す。
        /// </summary>
        /// <param name="sql">検索SQL</param>
        /// <returns>DataReader</returns>
        public OleDbDataReader GetReader(string sql)
        {
            try
            {
                cmd.Connection = cn;
                cmd.CommandText = sql;
                // Clears parameters left over from ExecSQL; this method takes no values, so its
                // SQL must contain no placeholders.
                cmd.Parameters.Clear();
                reader = cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                // After a failed ExecuteReader the field still holds the reader from an earlier
                // call, and that reader is the one closed here.
                if (reader != null)
                {
                    reader.Close();
                }
                throw new ApplicationException("E/SQLが正しくありません。\n" + sql + "\n" + e.Message.ToString());
            }

            // An empty result returns null rather than a reader, so callers must check for null; a
            // returned reader stays open and the caller closes it.
            if (!reader.HasRows)
            {
                reader.Close();
                return null;
            }

            return reader;
        }

        /// <summary>
        /// 指定されたSQLを実行した結果を１つの値として戻す。
        /// </summary>
        /// <param name="sql">検索SQL</param>
        /// <returns>string</returns>
        public string GetScalar(string sql)
        {
            try
            {
				cmd.Connection = cn;
				cmd.CommandText = sql;
                cmd.Transaction = trn;
                cmd.Parameters.Clear();
                // No rows makes ExecuteScalar return null, so ToString throws and the catch turns
                // it into a null result; a DBNull value becomes an empty string, and other
                // exceptions pass through unwrapped.
                return cmd.ExecuteScalar().ToString();
            }
            catch (NullReferenceException)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定されたSQLを実行する。
        /// </summary>
        /// <param name="sql">実行SQL</param>
        /// <param name="values">SQLの ? に順に渡す値</param>
        public void ExecSQL(string sql, params object[] values)
        {
            try
            {
				cmd.Connection = cn;
				cmd.CommandText = sql;
                cmd.Transaction = trn;
                cmd.Parameters.Clear();
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new ApplicationException("E/SQLが正しくありません。\n" + sql + "\n" + e.Message.ToString());
            }
        }
    }
}
