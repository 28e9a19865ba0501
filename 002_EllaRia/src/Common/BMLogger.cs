/*
 * Records log entries, and all of the work happens in the constructors, so callers create an
 * instance with new and discard it, as the log screen does. The form/action constructor turns its
 * remark into a format string filled from repstring and, only when BMConst.OutPutLog is set,
 * passes it to BMLogs.Update. The two error constructors build a text report and append it,
 * through OutLog, to BMError.txt in the current directory.
 */
namespace EllaRia.Common
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using EllaRia.Data;

    /// <summary>
    /// システムログを記録するクラス
    /// </summary>
    public class BMLogger
    {
        /// <summary>処理名</summary>
        public const string L001 = "CSVファイルが出力されました。";

        /// <summary>処理名</summary>
        public const string L002 = "{0} さんがログオンしました。";

        /// <summary>処理名</summary>
        public const string L003 = "{0} さんが自動ログオンしました。";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form_id">フォームID</param>
        /// <param name="action_id">処理内容</param>
        /// <param name="other">備考欄用のメッセージ</param>
        /// <param name="repstring">書式の置き換え文字列</param>
        public BMLogger(string form_id, string action_id, string other, params string[] repstring)
        {
            // When OutPutLog is false, nothing is formatted or stored.
            if (BMConst.OutPutLog)
            {
                StringBuilder sb = new StringBuilder();
                // The remark is parsed as a composite format string, so {0} takes the first
                // repstring element: L002 with "abc" gives "abc さんがログオンしました。". Any literal brace
                // in the remark has to be doubled, or AppendFormat throws a FormatException.
                sb.AppendFormat(other, repstring);
                other = sb.ToString();
                BMLogs logs = new BMLogs();
                logs.Update(form_id, action_id, other);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title">表題</param>
        /// <param name="ex">ExceptionEventArgs</param>
        public BMLogger(string title, Exception ex)
        {
            // Each exception field becomes its own labelled line, so the report reads the same for
            // every exception type.
            StringBuilder msg = new StringBuilder();
            msg.AppendFormat("Message: {0}{1}", ex.Message, Environment.NewLine);
            msg.AppendFormat("Type: {0}{1}", ex.GetType(), Environment.NewLine);
            msg.AppendFormat("HelpLink: {0}{1}", ex.HelpLink, Environment.NewLine);
            msg.AppendFormat("Source: {0}{1}", ex.Source, Environment.NewLine);
            msg.AppendFormat("TargetSite: {0}{1}", ex.TargetSite, Environment.NewLine);
            msg.AppendFormat("Data: {0}", Environment.NewLine);

            // Each Data entry becomes a tab-indented key:value line. When Data is empty, only the
            // "Data:" header line appears.
            foreach (DictionaryEntry dicEntry in ex.Data)
            {
                msg.AppendFormat("\t{0}:{1}{2}", dicEntry.Key, dicEntry.Value, Environment.NewLine);
            }

            msg.AppendFormat("StackTrace: {0}{1}", ex.StackTrace, Environment.NewLine);

            // The exception report does not depend on OutPutLog. It always goes to the error file.
            OutLog(title, msg.ToString());
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title">表題</param>
        /// <param name="ex">DataGridViewDataErrorEventArgs</param>
        public BMLogger(string title, DataGridViewDataErrorEventArgs ex)
        {
            // Grid data errors log only the wrapped exception's ToString(), which includes its
            // type, message and stack trace.
            OutLog(title, ex.Exception.ToString());
        }

        /// <summary>
        /// カレントフォルダ内にテキストファイルを出力する
        /// </summary>
        /// <param name="title">件名</param>
        /// <param name="err_msg">エラーメッセージ</param>
        private void OutLog(string title, string err_msg)
        {
            // Declared outside the try so that the finally block can still reach the writer if
            // opening or writing fails part-way.
            System.IO.StreamWriter sw = null;
            try
            {
                // StreamWriter作成
                sw = new System.IO.StreamWriter(
                    Environment.CurrentDirectory + "\\" + "BMError.txt",
                    true,
                    System.Text.Encoding.Default);

                // Each entry is framed by asterisk lines and holds a timestamp, the title and the
                // message, followed by a blank line that separates it from the next appended
                // entry.
                sw.WriteLine("*************************************************");
                sw.WriteLine(DateTime.Now.ToString());
                sw.WriteLine(title);
                sw.WriteLine(err_msg);
                sw.WriteLine("*************************************************");
                sw.WriteLine("");

                sw.Close();
            }
            catch (Exception)
            {
                // 落ちる可能性があります
            }
            finally
            {
                // The catch above swallows any error from opening or writing, so a failed log
                // write does not reach the caller. This block only releases the file handle.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
