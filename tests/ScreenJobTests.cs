using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EllaRia.Common;
using EllaRia.Data;
using Xunit;

namespace TodoApplication.Tests
{
    /// <summary>
    /// メイン画面（TodoListForm）から動く仕事：リマインダーとメール、メニュー画面、印刷プレビュー
    /// </summary>
    [Collection("Database")]
    public class ScreenJobTests : DatabaseTest
    {
        /// <summary>ToDo を1件登録する（TodoEditForm.SaveItem と同じ保存とユーザの紐付け）</summary>
        private int AddTodo(string name, DateTime date, bool message, bool mail)
        {
            TodoEditForm form = new TodoEditForm();
            form.UserIds.Add(BMAppData.User_Id);
            IBMDataField field = form.DataObjects.BaseField;
            Set(field, "Todo_Name", name);
            Set(field, "Todo_Date", date.ToString());
            Set(field, "Message_Flg", message);
            Set(field, "Mail_Flg", mail);
            form.DataObjects.Save();
            typeof(TodoEditForm).GetMethod("AddTodosUsersData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return form.DataObjects.GetMaxId();
        }

        private static IBMDataField Todo(int id)
        {
            // A fresh object is used on every call, so each read comes from the database, not from
            // cached fields.
            Todos todos = new Todos { ItemCursor = "TODOS_ITEM" };
            todos.GetItem(id.ToString());
            return todos.BaseField;
        }

        [Fact]
        public void DueReminderShowsItsMessageMailsAndClearsItsFlags()
        {
            //受信用の SMTP サーバ（aiosmtpd、Maildir に保存）
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string maildir = Path.Combine(this.dir, "mail");
            Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox \"" + maildir + "\"") { UseShellExecute = false });
            try
            {
                // The test waits up to 100 × 100 ms = 10 s for the server to create its Maildir
                // folder before any mail is sent.
                for (int i = 0; i < 100 && !Directory.Exists(Path.Combine(maildir, "new")); i++) System.Threading.Thread.Sleep(100);

                UserSettings settings = new UserSettings();
                Set(settings.BaseField, "User_Id", BMAppData.User_Id);
                Set(settings.BaseField, "Mail_Smtp", "127.0.0.1");
                Set(settings.BaseField, "Mail_Port", port);
                Set(settings.BaseField, "Mail_From", "todo@localhost");
                Set(settings.BaseField, "Mail_To1", "admin@localhost");
                // The reminder mail uses this SMTP host, port, sender and recipient.
                settings.Save();

                int due = AddTodo("Report", DateTime.Now.AddMinutes(-5), true, true);
                int later = AddTodo("Later", DateTime.Now.AddHours(2), true, true);

                //タイマーが起動するバックグラウンド処理（画面のスレッドとは別のスレッドで動く）
                BMCommon.DoubleMutexCheck("GroupToDo");
                TodoListForm list = new TodoListForm();
                MethodInfo work = typeof(TodoListForm).GetMethod("backgroundWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic);
                using (ModalCloser closer = new ModalCloser())
                {
                    // The handler runs on its own thread, as the timer's worker would. Join waits
                    // for it so the assertions see the finished result.
                    System.Threading.Thread worker = new System.Threading.Thread(() => work.Invoke(list, new object[] { list, new DoWorkEventArgs(null) }));
                    worker.Start();
                    worker.Join();
                    Assert.Equal(new[] { "MessageForm" }, closer.Opened);
                }

                string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(maildir, "new"))));
                Assert.Contains("Subject: [GroupToDo] Report", mail);
                Assert.Contains("admin@localhost", mail);

                Assert.False((bool)Get(Todo(due), "Message_Flg"));
                Assert.False((bool)Get(Todo(due), "Mail_Flg"));
                Assert.True((bool)Get(Todo(later), "Message_Flg"));

                //期限前のものだけなら何もしない
                work.Invoke(list, new object[] { list, new DoWorkEventArgs(null) });
                Assert.Single(Directory.GetFiles(Path.Combine(maildir, "new")));
                Assert.True((bool)Get(Todo(later), "Mail_Flg"));
            }
            finally
            {
                // The server is killed in finally so it stops even when an assertion fails.
                smtp.Kill();
            }
        }

        [Fact]
        public void TrayMenuItemOpensTheMenuScreen()
        {
            TodoListForm list = new TodoListForm();
            using (ModalCloser closer = new ModalCloser())
            {
                // The item is found by name and clicked in code. The menu form it opens is
                // recorded.
                Field<ContextMenuStrip>(list, "notifyMenuStrip").Items["メニューToolStripMenuItem"].PerformClick();
                Assert.Contains("TodoMenuForm", closer.Opened);
            }
        }

        [Fact]
        public void RowActionsOnAnEmptyListChangeNothing()
        {
            //権限3のユーザが空の ToDo 一覧をクリックしても F2 の見出しは変わらない
            BMAppData.Authority_Id = "3";
            TodoListForm list = new TodoListForm();
            string caption = Field<Button>(list, "btnF2").Text;
            // The list is empty, so the click has no row to read and leaves the F2 caption
            // unchanged.
            list.grdData_Click(list, EventArgs.Empty);
            Assert.Equal(caption, Field<Button>(list, "btnF2").Text);

            //空の仕事一覧の明細（F4）はメッセージだけ出す
            WorkListForm works = new WorkListForm();
            using (ModalCloser closer = new ModalCloser())
            {
                // With no work rows, F4 only shows a message box and opens no detail screen.
                typeof(WorkListForm).GetMethod("btnF4_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(works, new object[] { works, EventArgs.Empty });
                Assert.Equal(new[] { "MessageBoxForm" }, closer.Opened);
            }
        }

        [Fact]
        public void PrintPreviewProducesItsPage()
        {
            WindowsFormsApplication2.PrintForm form = new WindowsFormsApplication2.PrintForm();
            int pages = 0;
            // This handler counts each page rendered, so the preview has to actually draw the
            // document.
            Field<PrintDocument>(form, "printDocument1").PrintPage += delegate { pages++; };
            form.Show();
            using (ModalCloser closer = new ModalCloser())
            {
                Field<Button>(form, "button1").PerformClick();
                Assert.Contains("PrintPreviewDialog", closer.Opened);
            }
            form.Close();
            // At least one page was rendered while the preview was open.
            Assert.True(pages > 0);
        }
    }
}
