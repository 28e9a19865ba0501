/*
 * These tests check the shared form framework on real forms: function keys enabled by caption and
 * authority, saving an edited grid with F9, and copying edit form fields to controls and back.
 * They also check how client and server settings XML is read and written, and database compaction.
 * Dialogs are caught with ModalCloser, and the test then asserts which form types it saw open.
 * Private handlers and fields are reached by reflection so that key presses and clicks run without
 * a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EllaRia.Common;
using EllaRia.Data;
using EllaRia.UI;
using EllaRia.UI.Controls;
using TodoApplication.UI.Forms;
using Xunit;

namespace TodoApplication.Tests
{
    /// <summary>
    /// フレームワーク（基本フォーム、コントロール、設定XML、最適化）の規則
    /// </summary>
    [Collection("Database")]
    public class FrameworkTests : DatabaseTest
    {
        [Fact]
        public void FunctionKeysAreEnabledOnlyWithACaption()
        {
            // Authority 5 is set first so that the keys below depend only on their captions.
            BMAppData.Authority_Id = "5";
            WorkListForm form = new WorkListForm();
            BMButton f1 = Field<BMButton>(form, "btnF1");

            //基本一覧フォームの見出しがあるキーだけ使え、画面が消したキー・見出しのないキーは使えない
            Assert.True(f1.Enabled);
            Assert.Equal("明細", Field<BMButton>(form, "btnF4").Text);
            Assert.True(Field<BMButton>(form, "btnF4").Enabled);
            Assert.False(Field<BMButton>(form, "btnF2").Enabled);
            Assert.False(Field<BMButton>(form, "btnF6").Enabled);

            //権限が足りないと見出しが消え、キーも使えなくなる（TodoListForm_Load の F1/F3/F8）
            BMCommon.IsButtonEnabled(1, f1, 2);
            Assert.False(f1.Enabled);
        }

        [Fact]
        public void GridEditInTheCurrentRowIsSavedByF9AndCaptionsSurviveTheRebind()
        {
            CategoryListForm form = new CategoryListForm { ClosingMessage = false };
            BMDataGridView grid = Field<BMDataGridView>(form, "grdData");
            // The form is shown so the grid is live and can take focus and a current cell.
            form.Show();
            form.AddItem();

            //新規行の名前を入力したまま（行は編集中）F9 で保存する
            grid.Focus();
            // Column 2 of the last row is the name cell of the row that AddItem just added.
            grid.CurrentCell = grid[2, grid.Rows.Count - 1];
            // The value is still being edited when F9 runs, so the save has to commit the edit
            // that is in progress.
            grid.CurrentCell.Value = "会議";
            using (ModalCloser closer = new ModalCloser())
            {
                // The key handler is private, so F9 is sent by calling it through reflection. The
                // only dialog it opens is one message box.
                typeof(BMBaseLogicForm).GetMethod("BMBaseLogicForm_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F9) });
                Assert.Equal(new[] { "MessageBoxForm" }, closer.Opened);
            }
            // The category with the highest id is the new row, and it holds the edited name.
            Assert.Equal("会議", BMAppData.DB.GetDataTable("SELECT category_name FROM categorys ORDER BY id DESC").Rows[0][0]);
            form.Close();

            //コンストラクタで結び付けたグリッドも、表示のときに作り直された列に見出しが付く
            BMUserSelectForm select = new BMUserSelectForm();
            select.Show();
            // The columns are rebuilt when the form is shown, and the headers are still set
            // afterwards.
            Assert.Equal(new[] { "", "ユーザID", "ユーザ名" }, Field<BMDataGridView>(select, "Grid").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            select.Close();
        }

        [Fact]
        public void EditFormFieldsRoundTripThroughTheControls()
        {
            //10時前の期限で1件登録する（ユーザは自分1人）
            TodoEditForm saved = new TodoEditForm();
            saved.UserIds.Add(BMAppData.User_Id);
            IBMDataField field = saved.DataObjects.BaseField;
            Set(field, "Todo_Name", "件名");
            Set(field, "Todo_Memo", "内容");
            Set(field, "Todo_Date", new DateTime(2026, 12, 14, 9, 5, 0).ToString());
            Set(field, "Message_Flg", true);
            Set(field, "Mail_Flg", false);
            Set(field, "End_Flg", true);
            // This record is saved without a transaction, and no log is written.
            saved.DataObjects.Save();
            typeof(TodoEditForm).GetMethod("AddTodosUsersData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(saved, null);

            //編集で開き（Todos.GetItem → GetField）、何も変えずにコントロールから読み戻す
            TodoEditForm form = new TodoEditForm { Id = saved.DataObjects.GetMaxId().ToString() };
            using (new ModalCloser())
            {
                // Showing the form loads the record into the controls. Any dialog it opens is
                // closed automatically.
                form.Show();
            }
            // SetField copies the control values back into BaseField. Nothing was edited, so each
            // field should match the saved values.
            form.SetField();

            foreach (string name in new[] { "Todo_Name", "Todo_Memo", "Message_Flg", "Mail_Flg", "End_Flg" })
            {
                Assert.Equal(Get(field, name), Get(form.DataObjects.BaseField, name));
            }
            // The date is compared after parsing, because the control may give back text in a
            // different format for the same time.
            Assert.Equal(new DateTime(2026, 12, 14, 9, 5, 0), DateTime.Parse((string)Get(form.DataObjects.BaseField, "Todo_Date")));
            //変更のない画面は未保存の確認も変更ログも出さない
            Assert.True(BMCommon.IsFieldEqual(form.DataObjects.BaseField, form.DataObjects.BaseFieldOld));
            //値のない項目や変更前のない画面は変更ありとする
            Set(form.DataObjects.BaseField, "Todo_Memo", null);
            // Clearing one field to null is enough to count as a change.
            Assert.False(BMCommon.IsFieldEqual(form.DataObjects.BaseField, form.DataObjects.BaseFieldOld));
            Assert.False(BMCommon.IsFieldEqual(null, form.DataObjects.BaseFieldOld));
            form.Close();
        }

        [Fact]
        public void SettingsAreReadWrittenAndEmptyWhenMissing()
        {
            // Items that are missing return an empty string, not an exception.
            Assert.Equal("GroupToDo", BMXMLUtility.GetClientXmlItem("ApplicationName"));
            Assert.Equal(string.Empty, BMXMLUtility.GetClientXmlItem("NoSuchItem"));

            //フォルダ選択画面が書く DBPath（空ならカレントフォルダ）
            BMXMLUtility.WriteClientXmlItem("DBPath", this.dir);
            Assert.Equal(this.dir, BMXMLUtility.GetClientXmlItem("DBPath"));
            // DbPath follows the value just written to the client XML.
            Assert.Equal(this.dir, BMConst.DbPath());

            //BMServer.xml は DB のフォルダから読む
            Assert.Equal(string.Empty, BMXMLUtility.GetServerXmlItem("OutPutLog"));
            File.Copy(Path.Combine(RepoRoot(), "003_TodoApplication", "BMServer.xml"), Path.Combine(this.dir, "BMServer.xml"));
            Assert.Equal("true", BMXMLUtility.GetServerXmlItem("OutPutLog"));
        }

        [Fact]
        public void CompactionLeavesABackupAndTheSameData()
        {
            // This adds one log entry so the row count checked after compaction is not zero.
            new BMLogger("To001", "Open", "最適化前");
            int logs = new BMLogs { ListCursor = "LOGS_LIST" }.GetList("", "", "").Rows.Count;
            // The database is closed before compaction.
            BMAppData.DB.CloseDB();

            using (ModalCloser closer = new ModalCloser())
            {
                new BMMdbUtility().CompactDatabase();
                Assert.Equal(new[] { "MessageBoxForm" }, closer.Opened);
            }

            // Compaction leaves exactly one backup file, named with the BMDB_ prefix, next to the
            // database.
            Assert.Single(Directory.GetFiles(this.dir, "BMDB_*.sib"));
            // A new utility is opened because the old one was closed.
            BMAppData.DB = new BMDBUtility();
            BMAppData.DB.OpenDB();
            Assert.Equal(logs, new BMLogs { ListCursor = "LOGS_LIST" }.GetList("", "", "").Rows.Count);
        }
    }
}
