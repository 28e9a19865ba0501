// Jet 4.0 への OLE DB 接続のコマンド (OleDbCommand) の代替。
// Jet の SQL を SQLite 用に読み替えて (JetSql) 実行し、値を Jet の型に合わせて返す。
// 実行中は接続をロックし、リーダーの結果は実行時に読み切るので、ロックは呼び出しの外に残らない。
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbCommand の代替
    /// </summary>
    public class OleDbCommand
    {
        /// <summary>
        /// 接続
        /// </summary>
        public OleDbConnection Connection { get; set; }

        /// <summary>
        /// SQL（Jet の SQL）
        /// </summary>
        public string CommandText { get; set; }

        /// <summary>
        /// トランザクション（SQLite では同じ接続のコマンドが自動で加わるので、保持するだけ）
        /// </summary>
        public OleDbTransaction Transaction { get; set; }

        /// <summary>
        /// SQL の ? に渡す値
        /// </summary>
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>
        /// 結果を読み切ったリーダーを返す
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            // Unlike the library OleDbCommand, whose reader streams rows from the connection, this
            // one reads every row before returning and keeps no connection or lock.
            return new OleDbDataReader(this.ExecuteResult());
        }

        /// <summary>
        /// 1 行目の 1 列目を返す（行がなければ null、値が NULL なら DBNull）
        /// </summary>
        public object ExecuteScalar()
        {
            lock (this.CheckedConnection().SyncRoot)
            {
                using (SqliteCommand cmd = this.CreateSqliteCommand())
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    return JetSql.ToJetValue(reader.GetValue(0), reader.GetDataTypeName(0) != string.Empty);
                }
            }
        }

        /// <summary>
        /// 更新系の SQL を実行し、影響した行数を返す
        /// </summary>
        public int ExecuteNonQuery()
        {
            lock (this.CheckedConnection().SyncRoot)
            {
                using (SqliteCommand cmd = this.CreateSqliteCommand())
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// SQL を実行して結果を読み切る（OleDbDataAdapter.Fill からも使う）
        /// </summary>
        internal JetResult ExecuteResult()
        {
            lock (this.CheckedConnection().SyncRoot)
            {
                using (SqliteCommand cmd = this.CreateSqliteCommand())
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    JetResult result = new JetResult();
                    bool[] declared = new bool[reader.FieldCount];

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        declared[i] = reader.GetDataTypeName(i) != string.Empty;
                        result.Names.Add(reader.GetName(i));
                        result.Types.Add(null);
                    }

                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[i] = JetSql.ToJetValue(reader.GetValue(i), declared[i]);

                            // 型のない式の列は最初の値の型にする
                            if (result.Types[i] == null && (declared[i] || !(row[i] is DBNull)))
                            {
                                result.Types[i] = declared[i] ? JetSql.ToJetType(reader.GetFieldType(i)) : row[i].GetType();
                            }
                        }
                        result.Rows.Add(row);
                    }

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (result.Types[i] == null)
                        {
                            result.Types[i] = JetSql.ToJetType(reader.GetFieldType(i));
                        }
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// 設定されている接続を返す
        /// </summary>
        private OleDbConnection CheckedConnection()
        {
            if (this.Connection == null)
            {
                throw new InvalidOperationException("Connection が設定されていません。");
            }
            return this.Connection;
        }

        /// <summary>
        /// Jet の SQL を読み替えた SQLite のコマンドを作る
        /// </summary>
        private SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand cmd = this.Connection.Sqlite.CreateCommand();
            // A null CommandText is passed on as an empty string, where the library OleDbCommand
            // throws InvalidOperationException for a command text that was never set.
            cmd.CommandText = JetSql.Translate(this.CommandText ?? string.Empty);
            foreach (object value in this.Parameters.Values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }
    }
}
