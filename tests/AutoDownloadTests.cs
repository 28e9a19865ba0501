/*
 * Runs the auto-update code (Common and the download form) against a local Python server started
 * by a fixture that all tests in the collection share. The fixture takes the server's first output
 * line as a port and sends requests there through http_proxy. Each test gets its own temp folder
 * as the process's current directory. Each test writes a BMAppFile.xml listing into the served
 * folder, then drives Common's check, download, move and log steps. It then asserts on the lists,
 * the files and the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using TodoApplication.Tests;
using Xunit;

namespace AutoDownload.Tests
{
    /// <summary>
    /// 更新サーバの代わり（stubs/update_server.py）を起動し、http_proxy でつなぐ
    /// </summary>
    public class UpdateServerFixture : IDisposable
    {
        public String Root = Path.Combine(Path.GetTempPath(), "adsrv" + Guid.NewGuid().ToString("N"));
        private Process server;

        public UpdateServerFixture()
        {
            String dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up the parent folders until it reaches the one that holds
            // stubs/update_server.py.
            while (!File.Exists(Path.Combine(dir, "stubs", "update_server.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            Directory.CreateDirectory(Root);
            ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(dir, "stubs", "update_server.py") + "\" \"" + Root + "\" 0");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // The first line the server writes to stdout is read and used as the port in the proxy
            // URL.
            this.server = Process.Start(info);
            //最初の WebRequest より前に設定する（Mono はここで読む）
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + this.server.StandardOutput.ReadLine() + "/");
        }

        public void Dispose()
        {
            this.server.Kill();
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Parallel runs are turned off because the tests change Environment.CurrentDirectory, which is
    /// shared by the whole process, and reuse one served folder.
    /// </summary>
    [CollectionDefinition("AutoDownload", DisableParallelization = true)]
    public class AutoDownloadCollection : ICollectionFixture<UpdateServerFixture> { }

    [Collection("AutoDownload")]
    public class AutoDownloadTests : IDisposable
    {
        private String served;
        private String current = Path.Combine(Path.GetTempPath(), "adcur" + Guid.NewGuid().ToString("N"));
        private String original = Environment.CurrentDirectory;
        /// <summary>
        /// The test assembly's own file acts as a real file with a version resource, so its
        /// FileVersion can be compared.
        /// </summary>
        private String exe = typeof(Common).Assembly.Location;

        public AutoDownloadTests(UpdateServerFixture fixture)
        {
            this.served = Path.Combine(fixture.Root, "software", "autoupdate", "free", "grouptodo");
            // The served folder is emptied for each test so that no listing or file from an
            // earlier test is still served.
            if (Directory.Exists(this.served)) Directory.Delete(this.served, true);
            Directory.CreateDirectory(this.served);
            Directory.CreateDirectory(this.current);
            Environment.CurrentDirectory = this.current;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = this.original;
            Directory.Delete(this.current, true);
        }

        /// <summary>
        /// Builds one File element of the listing; the Other element repeats the name.
        /// </summary>
        private static String Entry(String name, String version, String size, String dummy, String delete)
        {
            return "<File><FileName>" + name + "</FileName><Version>" + version + "</Version><FileSize>" + size
                 + "</FileSize><DummyFile>" + dummy + "</DummyFile><Delete>" + delete + "</Delete><Other>" + name + "</Other></File>";
        }

        private void Serve(params String[] entries)
        {
            File.WriteAllText(Path.Combine(this.served, "BMAppFile.xml"), "<?xml version=\"1.0\"?><AppFile>" + String.Concat(entries) + "</AppFile>");
        }

        private String Local(String name)
        {
            return Path.Combine(this.current, name);
        }

        /// <summary>
        /// 同じ版・ない・DummyFile の版が違う・削除フラグ、の4件を分類する（C）
        /// </summary>
        private void ServeFourFiles()
        {
            String version = FileVersionInfo.GetVersionInfo(this.exe).FileVersion;
            File.Copy(this.exe, Local("AutoDownload1.exe"));
            File.WriteAllText(Local("app.txt"), "app v1");
            File.WriteAllText(Local("old.dll"), "old");
            File.WriteAllText(Path.Combine(this.served, "app.txt"), "app v2");
            File.WriteAllText(Path.Combine(this.served, "new.txt"), "new");
            Serve(Entry("AutoDownload1.exe", version, "30", "", "0"),
                  Entry("app.txt", "9.9.9.9", "3", "AutoDownload1.exe", "0"),
                  Entry("new.txt", version, "2", "", "0"),
                  Entry("old.dll", version, "1", "", "1"));
        }

        [Fact]
        public void CheckListsMissingAndNewerFilesAndDeletes()
        {
            ServeFourFiles();
            Common com = new Common();
            com.GetUpdateFile();

            Assert.Equal(new[] { "app.txt", "new.txt" }, com.UpdateFiles.Select(f => f.FileName));
            Assert.Equal(new[] { "old.dll" }, com.DeleteFiles.Select(f => f.FileName));
            // 5 is app.txt's 3 plus new.txt's 2; the sizes of the skipped exe and the deleted dll
            // are not counted.
            Assert.Equal(5, com.DownloadFileSize);
        }

        [Fact]
        public void UpdateDownloadsMovesDeletesAndLogs()
        {
            ServeFourFiles();
            //download.cs の backgroundWorker_DoWork と同じ順序
            Common com = new Common();
            com.PrepareDirectory(com.NewDirectory, true);
            com.GetUpdateFile();
            com.Download();
            com.PrepareDirectory(com.OldDirectory, true);
            com.PrepareDirectory(com.LogDirectory, false);
            com.MoveFile(com.CurrentDirectory, com.OldDirectory);
            com.MoveFile(com.NewDirectory, com.CurrentDirectory);
            foreach (DownloadFile deleteFile in com.DeleteFiles)
            {
                File.Delete(com.CurrentDirectory + "\\" + deleteFile.FileName);
            }
            com.OutPutLog();

            Assert.Equal("app v2", File.ReadAllText(Local("app.txt")));
            Assert.Equal("new", File.ReadAllText(Local("new.txt")));
            // Only the replaced app.txt is kept in RollbackComponent, holding its old contents.
            // UpdateComponent is left empty after its files move into the current folder.
            Assert.Equal(new[] { "app.txt" }, Directory.GetFiles(Local("RollbackComponent")).Select(Path.GetFileName));
            Assert.Equal("app v1", File.ReadAllText(Local("RollbackComponent/app.txt")));
            Assert.Empty(Directory.GetFiles(Local("UpdateComponent")));
            Assert.False(File.Exists(Local("old.dll")));
            String log = File.ReadAllText(Directory.GetFiles(Local("UpdateComponentLog"), "update*.txt").Single());
            // Each log line holds the name, the version and the size followed by KB, separated by
            // tabs. Deleted files are listed after a "delete" line.
            Assert.Contains("app.txt\t9.9.9.9\t3KB", log);
            Assert.Contains("delete" + Environment.NewLine + "old.dll\t", log);
        }

        [Fact]
        public void CheckListsAFileWhoseVersionFileIsMissing()
        {
            //手元にあるが、版を比べる DummyFile がない
            File.WriteAllText(Local("app.txt"), "app v1");
            // A local file whose DummyFile is absent is still listed for update.
            Serve(Entry("app.txt", "1.0", "3", "missing.exe", "0"));
            Common com = new Common();
            com.GetUpdateFile();

            Assert.Equal(new[] { "app.txt" }, com.UpdateFiles.Select(f => f.FileName));
        }

        /// <summary>画面のスレッドへ送る SynchronizationContext</summary>
        private sealed class FormContext : SynchronizationContext
        {
            private readonly Control control;

            public FormContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post goes through BeginInvoke, so completion callbacks run on the form's thread
                // while the loop below pumps messages.
                this.control.BeginInvoke(d, state);
            }
        }

        [Fact]
        public void UpdateRunReportsAFailedDownload()
        {
            //一覧にあってサーバにないファイルはダウンロードに失敗する
            Serve(Entry("gone.txt", "1.0", "1", "", "0"));
            using (ModalCloser closer = new ModalCloser())
            {
                download form = new download();
                //Mono の WindowsFormsSynchronizationContext は最初に使われたスレッドへ送るので、
                //BackgroundWorker の完了をこの画面のスレッドへ送る（本番は1スレッドなので同じになる）
                SynchronizationContext context = SynchronizationContext.Current;
                // Reading Handle creates the window handle, which BeginInvoke needs before any
                // callback is posted.
                IntPtr handle = form.Handle; //BeginInvoke の前にハンドルを作る
                SynchronizationContext.SetSynchronizationContext(new FormContext(form));
                form.Show();
                // Pumps messages every 50 ms, up to 600 times (about 30 seconds), until the form
                // closes itself after the failed download.
                for (int i = 0; i < 600 && !form.IsDisposed; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                // The previous context is restored before the asserts, so a failure does not leave
                // FormContext in place for other tests.
                SynchronizationContext.SetSynchronizationContext(context);
                Assert.True(form.IsDisposed);
                // closer.Texts is expected to hold the messages shown during the run: the failure
                // message must appear and no completion message.
                Assert.Contains(closer.Texts, t => t.Contains("アップデートに失敗しました"));
                Assert.DoesNotContain(closer.Texts, t => t.Contains("完了"));
            }
            Assert.False(File.Exists(Local("gone.txt")));
        }

        [Fact]
        public void CheckFindsNothingWhenServerUnreachable()
        {
            ServeFourFiles();
            // Binding to port 0 gets a free port, which is freed at once, so the proxy below
            // points at a port that is almost surely closed.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Int32 closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + closedPort + "/");
            Common com = new Common();
            try
            {
                com.GetUpdateFile();
            }
            finally
            {
                // The default proxy is restored in finally so that later tests reach the fixture's
                // server again.
                WebRequest.DefaultWebProxy = proxy;
            }

            // An unreachable server leaves both lists empty instead of raising from GetUpdateFile.
            Assert.Empty(com.UpdateFiles);
            Assert.Empty(com.DeleteFiles);
        }

        [Fact]
        public void CheckSkipsNamesOutsideCurrentDirectory()
        {
            // Names or DummyFiles that climb out with ..\ are dropped, for both updates and
            // deletes; only ok.txt remains.
            Serve(Entry("..\\outside.txt", "1.0", "1", "", "0"),
                  Entry("inside.txt", "1.0", "1", "..\\AutoDownload1.exe", "0"),
                  Entry("..\\victim.txt", "1.0", "1", "", "1"),
                  Entry("ok.txt", "1.0", "1", "", "0"));
            Common com = new Common();
            com.GetUpdateFile();

            Assert.Equal(new[] { "ok.txt" }, com.UpdateFiles.Select(f => f.FileName));
            Assert.Empty(com.DeleteFiles);
        }
    }
}
