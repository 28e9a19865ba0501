// Jet 4.0 への OLE DB 接続のコマンドのパラメータ (OleDbParameterCollection) の代替。
// SQL の ? に順に渡す値を持ち、実行時に SQLite のコマンドへ同じ順で渡す（Jet の ? は名前でなく順で結び付く）。
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbParameterCollection の代替
    /// </summary>
    public class OleDbParameterCollection
    {
        /// <summary>? に渡す値（SQL の順）</summary>
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// 値を追加する
        /// </summary>
        /// <param name="parameterName">名前（Jet では使われない）</param>
        /// <param name="value">値</param>
        public void AddWithValue(string parameterName, object value)
        {
            this.Values.Add(value);
        }

        /// <summary>
        /// 値をすべて除く
        /// </summary>
        public void Clear()
        {
            this.Values.Clear();
        }
    }
}
