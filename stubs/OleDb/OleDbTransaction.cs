// Jet 4.0 への OLE DB 接続のトランザクション (OleDbTransaction) の代替。
// SQLite のトランザクションに委ねる。同じ接続のコマンドはトランザクションを指定しなくても変更内容を参照できる。
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbTransaction の代替
    /// </summary>
    public class OleDbTransaction
    {
        /// <summary>接続</summary>
        private OleDbConnection connection;

        /// <summary>SQLite のトランザクション（完了後は null）</summary>
        private SqliteTransaction sqliteTransaction;

        /// <summary>
        /// コンストラクタ（OleDbConnection.BeginTransaction から作る）
        /// </summary>
        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqliteTransaction)
        {
            this.connection = connection;
            this.sqliteTransaction = sqliteTransaction;
        }

        /// <summary>
        /// コミットする
        /// </summary>
        public void Commit()
        {
            lock (this.connection.SyncRoot)
            {
                this.ActiveTransaction().Commit();
                this.sqliteTransaction = null;
            }
        }

        /// <summary>
        /// ロールバックする
        /// </summary>
        public void Rollback()
        {
            lock (this.connection.SyncRoot)
            {
                this.ActiveTransaction().Rollback();
                this.sqliteTransaction = null;
            }
        }

        /// <summary>
        /// 完了済み（コミット・ロールバック済み）なら OleDb と同じく InvalidOperationException とする
        /// </summary>
        private SqliteTransaction ActiveTransaction()
        {
            if (this.sqliteTransaction == null)
            {
                throw new InvalidOperationException("このトランザクションは既に完了しています。");
            }
            return this.sqliteTransaction;
        }
    }
}
