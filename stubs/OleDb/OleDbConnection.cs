// Jet 4.0 (Microsoft.Jet.OLEDB.4.0) への OLE DB 接続の代替。
// Mono の OleDb は Open で NotImplementedException になるため、
// 接続文字列の Data Source が指すファイルを SQLite (Mono.Data.Sqlite) のデータベースとして開く。
// Jet のパスワード指定 (Jet OLEDB:Database Password) は読み捨てる。
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbConnection の代替（SQLite ファイルへの接続）
    /// </summary>
    public class OleDbConnection
    {
        /// <summary>SQLite への接続</summary>
        private SqliteConnection sqlite;

        /// <summary>
        /// 接続文字列（Jet 形式）
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// 1 つの接続を画面スレッドとバックグラウンド処理で共有するため、実行中はこのオブジェクトをロックする
        /// </summary>
        internal object SyncRoot
        {
            get { return this; }
        }

        /// <summary>
        /// 実行に使う SQLite 接続
        /// </summary>
        internal SqliteConnection Sqlite
        {
            get
            {
                if (this.sqlite == null || this.sqlite.State != ConnectionState.Open)
                {
                    throw new InvalidOperationException("接続が開かれていません。");
                }
                return this.sqlite;
            }
        }

        /// <summary>
        /// 接続を開く
        /// </summary>
        public void Open()
        {
            lock (this.SyncRoot)
            {
                if (this.sqlite != null && this.sqlite.State == ConnectionState.Open)
                {
                    throw new InvalidOperationException("接続は既に開かれています。");
                }

                string path = DataSourcePath(this.ConnectionString);

                // Jet と同じく、ファイルがなければ新しく作らずにエラーとする
                if (!File.Exists(path))
                {
                    throw new FileNotFoundException("データベースファイルが見つかりません。", path);
                }

                SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
                builder.DataSource = path;
                this.sqlite = new SqliteConnection(builder.ToString());
                this.sqlite.Open();
            }
        }

        /// <summary>
        /// 接続を閉じる
        /// </summary>
        public void Close()
        {
            lock (this.SyncRoot)
            {
                if (this.sqlite != null)
                {
                    this.sqlite.Close();
                    this.sqlite = null;
                }
            }
        }

        /// <summary>
        /// トランザクションを開始する
        /// </summary>
        public OleDbTransaction BeginTransaction()
        {
            lock (this.SyncRoot)
            {
                return new OleDbTransaction(this, this.Sqlite.BeginTransaction());
            }
        }

        /// <summary>
        /// Jet 形式の接続文字列から Data Source のファイルパスを取り出す。
        /// パスの区切りの '\' は MONO_IOMAP と同じく '/' に読み替える。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        /// <returns>ファイルパス</returns>
        internal static string DataSourcePath(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new InvalidOperationException("ConnectionString が設定されていません。");
            }

            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Compare(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string path = part.Substring(eq + 1).Trim();
                    return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
                }
            }

            throw new ArgumentException("接続文字列に Data Source がありません。");
        }
    }
}
