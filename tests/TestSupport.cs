using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EllaRia.Common;
using EllaRia.Data;
using Xunit;

namespace TodoApplication.Tests
{
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    /// <summary>
    /// 出荷用 BMDB.sql から作ったデータベースを一時フォルダ（カレントフォルダ）に置き、admin でログインする
    /// （BMAppData とカレントフォルダを使うので "Database" コレクションで並列にしない）
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder and database.
        /// </summary>
        protected string dir = Path.Combine(Path.GetTempPath(), "bmdb" + Guid.NewGuid().ToString("N"));
        private string original = Environment.CurrentDirectory;

        /// <summary>リポジトリのルート</summary>
        protected static string RepoRoot()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary's folder until the repository layout is found.
            while (!File.Exists(Path.Combine(root, "003_TodoApplication", "db", "BMDB.sql")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            return root;
        }

        protected DatabaseTest()
        {
            string root = RepoRoot();
            Directory.CreateDirectory(this.dir);
            File.Copy(Path.Combine(root, "003_TodoApplication", "BMClient.xml"), Path.Combine(this.dir, "BMClient.xml"));

            //ビルド（CreateBMDB）と同じく sqlite3 で作る
            ProcessStartInfo info = new ProcessStartInfo("sqlite3", "-bail \"" + Path.Combine(this.dir, "BMDB.sib") + "\" \".read '"
                + Path.Combine(root, "003_TodoApplication", "db", "BMDB.sql") + "'\"");
            // With UseShellExecute off, sqlite3 is started as an executable found on PATH. -bail
            // stops at the first SQL error, so a broken script fails the assertion below.
            info.UseShellExecute = false;
            Process p = Process.Start(info);
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);

            // Set before OpenDB, which is given no path of its own.
            Environment.CurrentDirectory = this.dir;
            BMAppData.DB = new BMDBUtility();
            BMAppData.DB.OpenDB();
            BMConst.OutPutLog = true;
            // Every derived test fails during construction if this login fails.
            Assert.True(new BMUsers().Login("admin", "admin123"));
        }

        public void Dispose()
        {
            // Closing first releases the database file so the folder can be deleted.
            BMAppData.DB.CloseDB();
            Environment.CurrentDirectory = this.original;
            Directory.Delete(this.dir, true);
        }

        /// <summary>
        /// An unknown property name makes GetProperty return null, so the call throws.
        /// </summary>
        protected static void Set(IBMDataField field, string name, object value)
        {
            field.GetType().GetProperty(name).SetValue(field, value, null);
        }

        protected static object Get(IBMDataField field, string name)
        {
            return field.GetType().GetProperty(name).GetValue(field, null);
        }

        /// <summary>非公開のフィールド（デザイナーのコントロールなど）</summary>
        protected static T Field<T>(object form, string name)
        {
            // Private fields declared on base classes are not found.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }
    }

    /// <summary>
    /// テスト中に開いたモーダル画面（メッセージボックスを含む）を、その画面のスレッドで OK で閉じ、型名を記録する
    /// </summary>
    public sealed class ModalCloser : IDisposable
    {
        public readonly List<string> Opened = new List<string>();
        /// <summary>開いたメッセージボックスの本文（Mono の MessageBoxForm が持つ）</summary>
        public readonly List<string> Texts = new List<string>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Threading.Timer timer;

        public ModalCloser()
        {
            // Ticks every 300 ms on a thread-pool thread, not on the UI thread.
            this.timer = new System.Threading.Timer(this.Tick, null, 300, 300);
        }

        private void Tick(object state)
        {
            Form[] forms;
            try
            {
                // If the collection changes during the copy, this tick is skipped and the next one
                // retries.
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            foreach (Form f in forms.Where(x => x.Modal && x.IsHandleCreated))
            {
                //1回目は描画を待ち、2回目で閉じる
                lock (this.Opened)
                {
                    // The lock keeps overlapping ticks from racing on seen, Opened and Texts.
                    if (this.seen.Add(f))
                    {
                        this.Opened.Add(f.GetType().Name);
                        System.Reflection.FieldInfo text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        // Forms without this field add nothing, so Texts can be shorter than
                        // Opened.
                        if (text != null) this.Texts.Add((string)text.GetValue(f));
                        continue;
                    }
                }
                // BeginInvoke runs on the form's thread without waiting, so a form still open on
                // the next tick gets another post.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    // Forms with no button labelled exactly "OK" are closed directly.
                    if (ok != null) ok.PerformClick(); else f.Close();
                });
            }
        }

        public void Dispose()
        {
            this.timer.Dispose();
        }
    }
}
