// Jet 4.0 への OLE DB 接続のデータアダプター (OleDbDataAdapter) の代替。
// SELECT の結果を Jet の型の列で DataSet のテーブルに読み込み、行は Unchanged にする（グリッドの編集が Modified になる）。
namespace System.Data.OleDb
{
    /// <summary>
    /// OleDbDataAdapter の代替（読み込みのみ）
    /// </summary>
    public class OleDbDataAdapter
    {
        /// <summary>SELECT のコマンド</summary>
        private OleDbCommand selectCommand = new OleDbCommand();

        /// <summary>SELECT のコマンド（? に渡す値を設定する）</summary>
        public OleDbCommand SelectCommand
        {
            get { return this.selectCommand; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="selectCommandText">SELECT の SQL</param>
        /// <param name="selectConnection">接続</param>
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommand.CommandText = selectCommandText;
            this.selectCommand.Connection = selectConnection;
        }

        /// <summary>
        /// 結果を DataSet の指定テーブルに読み込む
        /// </summary>
        /// <param name="dataSet">DataSet</param>
        /// <param name="srcTable">テーブル名</param>
        /// <returns>読み込んだ行数</returns>
        public int Fill(DataSet dataSet, string srcTable)
        {
            JetResult result = this.selectCommand.ExecuteResult();

            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            for (int i = 0; i < result.Names.Count; i++)
            {
                if (!table.Columns.Contains(result.Names[i]))
                {
                    table.Columns.Add(result.Names[i], result.Types[i]);
                }
            }

            table.BeginLoadData();
            foreach (object[] values in result.Rows)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < result.Names.Count; i++)
                {
                    row[result.Names[i]] = values[i];
                }
                table.Rows.Add(row);
            }
            table.EndLoadData();
            table.AcceptChanges();

            return result.Rows.Count;
        }
    }
}
