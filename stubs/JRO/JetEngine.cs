// Jet エンジンのデータベース最適化 (JRO: Jet and Replication Objects の JetEngine) の代替。
// 元のデータベース (SQLite) を SQLite の VACUUM INTO で最適化して、出力先の Data Source に書き出す。
using System;
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
    /// <summary>
    /// JetEngine インターフェースの代替
    /// </summary>
    public interface JetEngine
    {
        /// <summary>
        /// データベースを最適化して別のファイルに書き出す
        /// </summary>
        /// <param name="SourceConnection">最適化前の接続文字列</param>
        /// <param name="Destconnection">最適化後の接続文字列</param>
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    /// <summary>
    /// JetEngineClass の代替
    /// </summary>
    public class JetEngineClass : JetEngine
    {
        /// <summary>
        /// データベースを最適化して別のファイルに書き出す
        /// </summary>
        /// <param name="SourceConnection">最適化前の接続文字列</param>
        /// <param name="Destconnection">最適化後の接続文字列</param>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string source = OleDbConnection.DataSourcePath(SourceConnection);
            string dest = OleDbConnection.DataSourcePath(Destconnection);

            if (!File.Exists(source))
            {
                throw new FileNotFoundException("データベースファイルが見つかりません。", source);
            }

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = source;
            using (SqliteConnection cn = new SqliteConnection(builder.ToString()))
            {
                cn.Open();
                using (SqliteCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO ?";
                    SqliteParameter param = cmd.CreateParameter();
                    param.Value = dest;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
