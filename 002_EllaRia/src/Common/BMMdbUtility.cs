/*
 * Compacts the Jet database through the JRO JetEngine into a new file in the same folder, named
 * with the current time to the minute. It then deletes the original and copies the compacted file
 * back under the original name, leaving the timestamped file as a backup. Any exception is shown
 * through BMMessage.Message and swallowed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using JRO;

namespace EllaRia.Common
{
    public class BMMdbUtility
    {
        public void CompactDatabase()
        {
            try
            {
                JetEngine je = new JetEngineClass();

                // 暗号化プロバイダと最適化前DB名とパス
                string Data_Original = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
                string path = BMXMLUtility.GetClientXmlItem("DBPath") == string.Empty ? Environment.CurrentDirectory : BMXMLUtility.GetClientXmlItem("DBPath");
                string MDB_SRC = path + BMXMLUtility.GetClientXmlItem("DBName");

                // 最適化後DB名 ※バックアップも兼ねて日付付きにしています
                string MDB_DST = path + "\\BMDB_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".sib";

                // パスワードがかかっている場合は、プロバイダ送信後に追加
                string Data_Password = ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

                // 最適化
                je.CompactDatabase(Data_Original + MDB_SRC + Data_Password, Data_Original + MDB_DST + Data_Password);
                // The compacted file stays in place, so the copy can be repeated from it if this
                // step fails.
                File.Delete(MDB_SRC);
                File.Copy(MDB_DST, MDB_SRC);
                BMMessage.Message("I/バックアップ・最適化が完了しました。再度アプリケーションを立ち上げてください。");
            }
            catch (Exception e)
            {
                BMMessage.Message("E/" + e.Message);
                return;
            }
        }
	}
}
