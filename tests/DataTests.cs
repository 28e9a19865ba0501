using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using EllaRia.Common;
using EllaRia.Data;
using TodoApplication;
using TodoApplication.Data;
using Xunit;

namespace TodoApplication.Tests
{
    /// <summary>
    /// データオブジェクトと BMDBUtility を、出荷用 BMDB.sql から作ったデータベースで動かす
    /// </summary>
    [Collection("Database")]
    public class DataTests : DatabaseTest
    {
        /// <summary>
        /// TodoEditForm.SaveItem と同じ順で保存する（ToDo → AddTodosUsersData → ログ → Commit）
        /// </summary>
        private int SaveTodo(string name, string date, int importance, bool message, bool end, params string[] users)
        {
            // The form is only used as a holder for the data object and the user ids. No window is
            // shown, and the fields are filled directly instead of through controls.
            TodoEditForm form = new TodoEditForm();
            form.UserIds.AddRange(users);
            IBMDataField field = form.DataObjects.BaseField;
            Set(field, "Todo_Name", name);
            Set(field, "Todo_Memo", name + "のメモ");
            Set(field, "Todo_Date", date);
            Set(field, "Importance", importance);
            Set(field, "Message_Flg", message);
            Set(field, "End_Flg", end);

            BMAppData.DB.BeginTransaction();
            form.DataObjects.Save();
            typeof(TodoEditForm).GetMethod("AddTodosUsersData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            // Constructing a BMLogger writes the log row. OperationLogIsWrittenAndDeletedUpToAnId
            // relies on this same side effect.
            new BMLogger(form.Form_Id, "Save", form.DataObjects.Execute_Other);
            BMAppData.DB.Commit();
            return form.DataObjects.GetMaxId();
        }

        private static DataRow Single(DataTable table)
        {
            // Assert.Single fails unless the table has exactly one row, so each caller also checks
            // the row count.
            return (DataRow)Assert.Single(table.Rows);
        }

        private static DataTable TodoList(params string[] search)
        {
            Todos todos = new Todos();
            // Without this cursor name, GetList would not know which list query to run. The search
            // values are passed on in order.
            todos.ListCursor = "TODOS_LIST";
            return todos.GetList(search);
        }

        [Fact]
        public void LoginNeedsRightPasswordAndLiveUser()
        {
            // These values belong to the user the fixture logged in. The login calls below are
            // separate checks and do not change them.
            Assert.Equal("管理者", BMAppData.User_Name);
            Assert.Equal("5", BMAppData.Authority_Id);
            Assert.False(new BMUsers().Login("admin", "wrong"));
            Assert.True(new BMUsers().Login("user1", "user123"));

            //ユーザ一覧からの削除（del_flg）
            DataTable list = new BMUsers { ListCursor = "USERS_LIST" }.GetList("user1", "");
            Assert.Equal("一般", list.Rows[0]["value1"]);
            // The delete works through the del_flg column, so the user row stays in the database
            // but drops out of login and the exist check.
            new BMUsers().Delete(list.Rows[0]["id"].ToString());

            Assert.False(new BMUsers().Login("user1", "user123"));
            Assert.False(new BMUsers { ExistCursor = "USERS_EXIST" }.Exist("user1"));
        }

        [Fact]
        public void LicenceRefusesUsersBeyondTheShippedCount()
        {
            //BMUserListForm.AddItem の判定
            BMSystems systems = new BMSystems { ItemCursor = "SYSTEM_ITEM" };
            systems.GetItem("USE", "LICENSE");
            // value1 holds the licence count as text, so it has to be parsed before it can be
            // compared.
            int licence = int.Parse((string)Get(systems.BaseField, "value1"));

            // The shipped users already use every licence, which is the condition that makes the
            // user list form refuse a new user.
            Assert.True(new BMUsers().GetUsedLicenseCount() >= licence);

            BMUsers user = new BMUsers();
            user.GetItem(new BMUsers { ListCursor = "USERS_LIST" }.GetList("user1", "").Rows[0]["id"].ToString());
            // Deleting one user frees one licence. For example, if the count was 3 and three users
            // were in use, two remain, which is below the limit.
            user.Delete(user.Id);

            Assert.True(new BMUsers().GetUsedLicenseCount() < licence);
        }

        [Fact]
        public void TodoIsSavedWithItsUsersAndReadBack()
        {
            //空のテーブルの最大IDは 0
            Assert.Equal(0, new Todos().GetMaxId());
            DateTime due = new DateTime(2027, 1, 5, 9, 30, 0);
            // This format gives "2027/01/05 09:30:00". It is the same text format a date picker
            // would produce, so the value parses back to the same instant.
            int id = SaveTodo("会議", due.ToString("yyyy/MM/dd HH:mm:ss"), 1, true, false, "admin", "user1");

            Todos todos = new Todos { ItemCursor = "TODOS_ITEM" };
            todos.GetItem(id.ToString());
            Assert.Equal("会議", Get(todos.BaseField, "Todo_Name"));
            Assert.Equal(1, Get(todos.BaseField, "Importance"));
            // The stored date is compared after parsing, not as text, so any textual difference in
            // format does not matter.
            Assert.Equal(due, DateTime.Parse((string)Get(todos.BaseField, "Todo_Date")));

            DataTable users = new Todos_users { ListCursor = "TODOS_USERS_LIST" }.GetList(id.ToString());
            // The rows are sorted before comparing because the link list has no guaranteed order.
            Assert.Equal(new[] { "admin", "user1" }, users.Rows.Cast<DataRow>().Select(r => (string)r["user_id"]).OrderBy(u => u));

            //ユーザを付け直すと置き換わる（DELETE * FROM todos_users）
            TodoEditForm edit = new TodoEditForm();
            edit.Id = id.ToString();
            edit.UserIds.Add("user1");
            typeof(TodoEditForm).GetMethod("AddTodosUsersData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, null);
            DataTable row = TodoList("", "FALSE", "", "", "会議", "");
            // The list has one row per linked user, so Single proves that admin's link is gone and
            // was not just added to.
            Assert.Equal("一般ユーザ", Single(row)["user_name"]);
            Assert.Equal("高", row.Rows[0]["importance_value"]);
        }

        [Fact]
        public void TodoListFiltersAndSortsByDate()
        {
            //DateTime.ToString() と DateTimePicker の書式が混ざっても日時順になる
            SaveTodo("来年", new DateTime(2027, 1, 5, 8, 0, 0).ToString(), 2, false, false, "admin");
            SaveTodo("年末", new DateTime(2026, 12, 31, 23, 0, 0).ToString("yyyy/MM/dd HH:mm:ss"), 1, false, false, "admin");
            SaveTodo("済み", new DateTime(2026, 6, 1, 8, 0, 0).ToString(), 2, false, true, "admin");
            SaveTodo("他人", new DateTime(2026, 6, 1, 8, 0, 0).ToString(), 2, false, false, "user1");

            DataTable open = TodoList("admin", "FALSE", "", "", "", "");
            Assert.Equal(new[] { "年末", "来年" }, open.Rows.Cast<DataRow>().Select(r => (string)r["todo_name"]));
            Assert.Equal(new DateTime(2026, 12, 31, 23, 0, 0), open.Rows[0]["todo_date"]);

            Assert.Equal("済み", Single(TodoList("admin", "TRUE", "", "", "", ""))["todo_name"]);
            Assert.Equal("年末", Single(TodoList("admin", "FALSE", "", "1", "", ""))["todo_name"]);
            Assert.Equal("来年", Single(TodoList("admin", "", "", "", "来", ""))["todo_name"]);

            //グリッドの編集は Modified になり、TodoListForm.SaveItem が保存する行になる
            DataTable grid = BMAppData.DB.GetDataTable();
            // Checking Unchanged first shows that the Modified state after the assignment is
            // caused by the edit alone.
            Assert.Equal(DataRowState.Unchanged, grid.Rows[0].RowState);
            grid.Rows[0]["end_flg"] = true;
            Assert.Equal(DataRowState.Modified, grid.Rows[0].RowState);
        }

        [Fact]
        public void RemindersFindDueAndNextTodos()
        {
            DateTime next = DateTime.Now.AddHours(1);
            next = next.AddTicks(-(next.Ticks % TimeSpan.TicksPerSecond));
            int due = SaveTodo("期限切れ", DateTime.Now.AddMinutes(-1).ToString(), 2, true, false, "admin");
            SaveTodo("次", next.ToString(), 2, true, false, "admin");

            Todos todos = new Todos();
            Assert.Equal(due.ToString(), todos.GetNextMessageId());
            Assert.Equal(next, DateTime.Parse(todos.GetNextMessageDate()));
            Assert.Equal("次", todos.GetNextMessage(next));

            //TodoListForm の backgroundWorker_DoWork：表示したらフラグを落とす
            todos.ItemCursor = "TODOS_ITEM";
            todos.GetItem(due.ToString());
            Set(todos.BaseField, "Message_Flg", false);
            todos.Save();
            Assert.Equal(string.Empty, todos.GetNextMessageId());
        }

        [Fact]
        public void WorksAndDetailsAreSavedAndListed()
        {
            //WorkListForm.AddItem
            Works works = new Works();
            Set(works.BaseField, "user_id", BMAppData.User_Id);
            works.Save();
            DataTable list = new Works { ListCursor = "WORKS_LIST" }.GetList(BMAppData.User_Id, "", "");
            // The new work is the only one for this user, so its id is read from the first column
            // of the first row.
            int workId = (int)list.Rows[0][0];

            //WorksDetailListForm.AddItem → WorksDetailEditForm.SaveItem
            WorksDetails detail = new WorksDetails();
            Set(detail.BaseField, "Work_Id", workId);
            Set(detail.BaseField, "Sort_No", 2);
            Set(detail.BaseField, "Importance", 3);
            Set(detail.BaseField, "Todo_Name", "準備");
            Set(detail.BaseField, "Add_Time", 30);
            Set(detail.BaseField, "Mail_Flg", true);
            detail.Save();

            DataTable details = new WorksDetails { ListCursor = "DETAILS_LIST" }.GetList(workId.ToString(), "");
            // Importance 3 is shown as the low label.
            Assert.Equal("低", details.Rows[0]["importance_value"]);
            WorksDetails item = new WorksDetails();
            item.GetItem(details.Rows[0]["id"].ToString());
            Assert.Equal(2, Get(item.BaseField, "Sort_No"));
            Assert.Equal(30, Get(item.BaseField, "Add_Time"));

            //TodoEditForm.btnWorks_Click が読む列
            DataRow forSave = new WorksDetails { ListCursor = "DETAILS_LIST_FOR_SAVE" }.GetList(workId.ToString()).Rows[0];
            Assert.Equal(30, (int)forSave["add_time"]);
            Assert.True((bool)forSave["mail_flg"]);

            // The work itself only stores a user, so a match on 準 must come from its detail "準備".
            // The search for なし finds nothing.
            Assert.Single(new Works { ListCursor = "WORKS_LIST" }.GetList(BMAppData.User_Id, "", "準").Rows);
            Assert.Empty(new Works { ListCursor = "WORKS_LIST" }.GetList(BMAppData.User_Id, "", "なし").Rows);
        }

        [Fact]
        public void CategoriesAreAddedEditedAndOfferedInOrder()
        {
            //CategoryListForm.AddItem を 2 回、グリッドで編集して SaveItem
            new Categorys().Save();
            //Id が空でも新規、値のない項目は空で保存する
            Categorys blank = new Categorys { Id = string.Empty };
            Set(blank.BaseField, "Category_Name", null);
            blank.Save();
            // The grid now holds the two rows just inserted.
            DataTable grid = new Categorys { ListCursor = "CATEGORYS_LIST" }.GetList(BMAppData.User_Id, "");

            BMAppData.DB.BeginTransaction();
            Categorys categorys = new Categorys();
            // One object is reused for every row. Setting Id before each Save makes that Save
            // update the chosen row instead of inserting a new one.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                categorys.Id = grid.Rows[i]["id"].ToString();
                // The numbers run backwards: row 0 gets 2 and row 1 gets 1.
                Set(categorys.BaseField, "sort_no", 2 - i);
                Set(categorys.BaseField, "Category_Name", "分類" + i);
                categorys.Save();
            }
            BMAppData.DB.Commit();

            // After the loop, Id still holds row 1's id, so this reads row 1 back, with sort_no 1.
            categorys.GetItem(categorys.Id);
            Assert.Equal(1, Get(categorys.BaseField, "sort_no"));

            //BMComboBox が作る SQL
            DataTable combo = BMAppData.DB.GetDataTable(" SELECT category_id, category_name FROM v_categorys ORDER BY sort_no");
            // Sorted by sort_no, row 1 (分類1, 1) comes before row 0 (分類0, 2). This is the reverse
            // of insertion order.
            Assert.Equal(new[] { "分類1", "分類0" }, combo.Rows.Cast<DataRow>().Select(r => (string)r[1]));
        }

        [Fact]
        public void UserSettingsAreInsertedOnceThenUpdated()
        {
            //UserSettingForm：なければ新規、あれば更新
            foreach (int port in new[] { 25, 587 })
            {
                UserSettings settings = new UserSettings { ItemCursor = "SETTINGS_ITEM" };
                // On the first pass nothing is found, so Save inserts. On the second pass the row
                // exists, so Save updates it.
                settings.GetItem(BMAppData.User_Id);
                Set(settings.BaseField, "User_Id", BMAppData.User_Id);
                Set(settings.BaseField, "Mail_Port", port);
                settings.Save();
            }

            UserSettings read = new UserSettings { ItemCursor = "SETTINGS_ITEM" };
            // Exactly one row exists, which shows the second save updated the row instead of
            // adding a duplicate.
            Assert.Single(read.GetItem(BMAppData.User_Id).Rows);
            Assert.Equal(587, Get(read.BaseField, "Mail_Port"));
        }

        [Fact]
        public void OperationLogIsWrittenAndDeletedUpToAnId()
        {
            new BMLogger("To001", "Open", "");
            new BMLogger("To008", "Search", "");
            // The "{0}" in the text is filled with the extra argument, which gives "1件".
            new BMLogger("BM003", "Delete", "{0}件", "1");

            DataTable logs = new BMLogs { ListCursor = "LOGS_LIST" }.GetList("", "", BMAppData.User_Id);
            // The newest entry comes first, and value1 shows the screen name looked up from each
            // form id.
            Assert.Equal(new[] { "システムログ 一覧", "カテゴリー 一覧", "ToDo 一覧" }, logs.Rows.Cast<DataRow>().Select(r => (string)r["value1"]));
            Assert.Equal("管理者", logs.Rows[0]["user_name"]);
            Assert.Equal("1件", logs.Rows[0]["other"]);
            Assert.IsType<DateTime>(logs.Rows[0]["log_time"]);

            //BMLogForm.DeleteItem
            new BMLogs { DeleteCursor = "LOGS_DELETE" }.Delete(logs.Rows[1]["id"].ToString());
            // Deleting the middle entry (To008) also removes the older To001 entry, so only the
            // newest, BM003, is left.
            Assert.Equal("BM003", Single(new BMLogs { ListCursor = "LOGS_LIST" }.GetList("", "", ""))["form_id"]);
        }

        [Fact]
        public void RolledBackSaveLeavesNothing()
        {
            BMAppData.DB.BeginTransaction();
            Todos todos = new Todos();
            Set(todos.BaseField, "Todo_Name", "取消");
            Set(todos.BaseField, "Todo_Date", DateTime.Now.ToString());
            // The save happens inside the open transaction.
            todos.Save();
            //トランザクションを渡さない GetDataTable からも見える
            Assert.Single(TodoList("", "", "", "", "取消", "").Rows);
            BMAppData.DB.Rollback();

            // After the rollback the uncommitted row is gone from a query made outside the
            // transaction.
            Assert.Empty(TodoList("", "", "", "", "取消", "").Rows);
        }
    }
}
