// Jet 4.0 への OLE DB 接続のデータリーダー (OleDbDataReader) の代替。
// 接続を画面スレッドとバックグラウンド処理で共有するため、ExecuteReader の時点で結果を読み切って持つ。
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbDataReader の代替（読み切った結果を前から順に返す）
    /// </summary>
    public class OleDbDataReader
    {
        /// <summary>結果</summary>
        private JetResult result;

        /// <summary>現在の行の位置</summary>
        private int position = -1;

        /// <summary>
        /// コンストラクタ（OleDbCommand.ExecuteReader から作る）
        /// </summary>
        internal OleDbDataReader(JetResult result)
        {
            this.result = result;
        }

        /// <summary>
        /// 行があるか
        /// </summary>
        public bool HasRows
        {
            get { return this.result.Rows.Count > 0; }
        }

        /// <summary>
        /// 次の行へ進む
        /// </summary>
        public bool Read()
        {
            if (this.result == null)
            {
                throw new InvalidOperationException("リーダーは閉じられています。");
            }
            if (this.position < this.result.Rows.Count)
            {
                this.position++;
            }
            return this.position < this.result.Rows.Count;
        }

        /// <summary>
        /// 現在の行の列の値
        /// </summary>
        public object this[int ordinal]
        {
            get
            {
                if (this.result == null || this.position < 0 || this.position >= this.result.Rows.Count)
                {
                    throw new InvalidOperationException("データが存在しない場合に読み取ろうとしました。");
                }
                return this.result.Rows[this.position][ordinal];
            }
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        public void Close()
        {
            // Close only drops the held rows; there is no connection here for it to release.
            this.result = null;
        }
    }

    /// <summary>
    /// 読み切った結果（列名・Jet の型・行）
    /// </summary>
    internal class JetResult
    {
        /// <summary>列名</summary>
        internal List<string> Names = new List<string>();

        /// <summary>列の型（Jet の型）</summary>
        internal List<Type> Types = new List<Type>();

        /// <summary>行</summary>
        internal List<object[]> Rows = new List<object[]>();
    }
}
