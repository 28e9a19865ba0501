/*
 * Shared base for list screens built around a grid: function keys F1–F12 and matching buttons
 * route to the virtual operations for add, edit, delete, search, CSV export, save and close.
 * Derived forms supply Grid, DataObjects, EditForm and Form_Id, which the operations use without
 * null checks, and optionally Ctrl for field binding. Searches bind
 * DataObjects.GetList(SearchString) to Grid, and SearchString persists so later refreshes repeat
 * the last filter. Edit and delete refresh the grid and put the cursor back near the previous row.
 * Closing asks for confirmation unless ClosingMessage is cleared, and FormClose can first check
 * for unsaved field changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using EllaRia.Common;
using EllaRia.Data;

namespace EllaRia.UI
{
    /// <summary>
    /// Form Base Logic
    /// </summary>
    public partial class BMBaseLogicForm : BMBaseForm
    {
        public BMBaseLogicForm()
        {
            InitializeComponent();
            panelTitle1.BackColor = BMColor.BM_TITLE_BAR;
            panelTitle2.BackColor = BMColor.BM_TITLE_BAR;
            // Defaults to true, so every derived screen asks before closing unless it turns this
            // off.
            ClosingMessage = true;
        }

        /// <summary>
        /// 終了確認メッセージに表示する？
        /// </summary>
        public bool ClosingMessage { get; set; }

        /// <summary>
        /// 表示列リスト名
        /// </summary>
        public BMDataObjects DataObjects { get; set; }

        /// <summary>
        /// 編集用フォーム
        /// </summary>
        public BMBaseEditForm EditForm { get; set; }

        /// <summary>
        /// フォームID
        /// </summary>
        public string Form_Id { get; set; }

        /// <summary>
        /// グリット
        /// </summary>
        public Controls.BMDataGridView Grid { get; set; }

        /// <summary>
        /// フィールドにデータ保持用してるオブジェクトフォームのコントロール
        /// </summary>
        public Control.ControlCollection Ctrl { get; set; }

        /// <summary>
        /// データが変わっているかのチェックでostring同士の比較の為文字列フォーマットに注意
        /// </summary>
        public bool ClosingModCheck { get; set; }

        /// <summary>
        /// Holds the parameters of the last filtered SearchItem call. The parameterless SearchItem
        /// reuses them, so refreshes after add, edit or delete keep the same filter. Until a
        /// filtered search runs it is null, and that null goes to GetList as is.
        /// </summary>
        public string[] SearchString;

        /// <summary>
        /// Reaches the form before the focused control because KeyPreview is true in the designer.
        /// A key acts only while its button is enabled, and every button starts disabled, so
        /// derived forms enable the keys they support. The button is selected first so focus moves
        /// just as with a mouse click, then the handler is called directly.
        /// </summary>
        private void BMBaseLogicForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (btnF1.Enabled == true)
                    {
                        btnF1.Select();
                        btnF1_Click(sender, e);
                    }
                    break;
                case Keys.F2:
                    if (btnF2.Enabled == true)
                    {
                        btnF2.Select();
                        btnF2_Click(sender, e);
                    }
                    break;
                case Keys.F3:
                    if (btnF3.Enabled == true)
                    {
                        btnF3.Select();
                        btnF3_Click(sender, e);
                    }
                    break;
                case Keys.F4:
                    if (btnF4.Enabled == true)
                    {
                        btnF4.Select();
                        btnF4_Click(sender, e);
                    }
                    break;
                case Keys.F5:
                    if (btnF5.Enabled == true)
                    {
                        btnF5.Select();
                        btnF5_Click(sender, e);
                    }
                    break;
                case Keys.F6:
                    if (btnF6.Enabled == true)
                    {
                        btnF6.Select();
                        btnF6_Click(sender, e);
                    }
                    break;
                case Keys.F7:
                    if (btnF7.Enabled == true)
                    {
                        btnF7.Select();
                        btnF7_Click(sender, e);
                    }
                    break;
                case Keys.F8:
                    if (btnF8.Enabled == true)
                    {
                        btnF8.Select();
                        btnF8_Click(sender, e);
                    }
                    break;
                case Keys.F9:
                    if (btnF9.Enabled == true)
                    {
                        btnF9.Select();
                        btnF9_Click(sender, e);
                    }
                    break;
                case Keys.F10:
                    if (btnF10.Enabled == true)
                    {
                        btnF10.Select();
                        btnF10_Click(sender, e);
                    }
                    break;
                case Keys.F11:
                    if (btnF11.Enabled == true)
                    {
                        btnF11.Select();
                        btnF11_Click(sender, e);
                    }
                    break;
                case Keys.F12:
                    if (btnF12.Enabled == true)
                    {
                        btnF12.Select();
                        btnF12_Click(sender, e);
                    }
                    break;
            }
        }

        private void btnF1_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        private void btnF3_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        /// <summary>
        /// The F4, F6, F7, F10 and F11 handlers do nothing and are private, so a derived form adds
        /// its own Click handler to the protected button instead of overriding.
        /// </summary>
        private void btnF4_Click(object sender, EventArgs e)
        {
        }

        private void btnF5_Click(object sender, EventArgs e)
        {
            SearchItem();
        }

        private void btnF6_Click(object sender, EventArgs e)
        {
        }

        private void btnF7_Click(object sender, EventArgs e)
        {
        }

        private void btnF8_Click(object sender, EventArgs e)
        {
            CsvItem();
        }

        private void btnF9_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private void btnF10_Click(object sender, EventArgs e)
        {
        }

        private void btnF11_Click(object sender, EventArgs e)
        {
        }

        private void btnF12_Click(object sender, EventArgs e)
        {
            FormClose();
        }

        /// <summary>
        /// Runs for every close, including the one started by FormClose, so a user may answer a
        /// second question after FormClose's unsaved-data prompt. Choosing Cancel keeps the form
        /// open.
        /// </summary>
        private void BMBaseLogicForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClosingMessage == true && BMMessage.Message("Q/終了してよろしいですか？")== DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Logs an Open action under Form_Id, which is read at load time and so needs setting
        /// beforehand to be recorded.
        /// </summary>
        private void BMBaseLogicForm_Load(object sender, EventArgs e)
        {
            new BMLogger(Form_Id, BMConst.ACTION_ID.Open.ToString(), "");
        }

        /// <summary>
        /// 新規データ追加
        /// </summary>
        public virtual void AddItem()
        {
            OpenEditForm("Add");
        }
        
        /// <summary>
        /// 選択行編集
        /// </summary>
        public virtual void EditItem()
        {
            OpenEditForm("Edit");
        }

        /// <summary>
        /// Saves the current row index, sets EditForm.Id (null for Add, the column-0 value for
        /// Edit; other modes leave it unchanged), shows EditForm modally, then refreshes and
        /// restores the cursor. With an empty grid, line becomes 1, Edit warns and stops, and Add
        /// still opens the form.
        /// </summary>
        private void OpenEditForm(string mode)
        {
            int line;
            if (Grid.Rows.Count == 0){
                line = 1;
            }else{
                line = Grid.CurrentCell.RowIndex;
            }
            if ("Add" == mode)
            {
                EditForm.Id = null;
            }
            else if ("Edit" == mode)
            {
                if (Grid.Rows.Count == 0)
                {
                    BMMessage.Message("W/データがありません。");
                    return;
                }
                else
                {
                    EditForm.Id = Grid[0, line].Value.ToString();
                }
            }

            EditForm.ShowDialog();

            // The refresh reuses SearchString, and privateSearch moves the cursor to row 0 before
            // the restore below.
            SearchItem();
            if (Grid.Rows.Count == 0)
            {
            }
            else
            {
                // Clamps to the last row when rows disappeared: row 4 selected and a refresh
                // returning 3 rows puts the cursor on row 2.
                if (line >= Grid.Rows.Count)
                {
                    this.Grid.CurrentCell = this.Grid.Rows[this.Grid.Rows.Count - 1].Cells[1];
                }
                else
                {
                    this.Grid.CurrentCell = this.Grid.Rows[line].Cells[1];
                }
            }
        }

        /// <summary>
        /// 選択行削除
        /// </summary>
        public virtual void DeleteItem()
        {
            // Deletes only after the user answers OK. The key is the column-0 value of the current
            // row, and afterwards the grid is refreshed and the cursor restored with the same
            // clamping as OpenEditForm.
            string id = string.Empty;
            if (Grid.Rows.Count == 0)
            {
                BMMessage.Message("W/データがありません。");
                return;
            }
            else
            {
                if (BMMessage.Message("Q/指定のデータを削除してもよろしいですか？") == DialogResult.OK)
                {
                    int line = Grid.CurrentCell.RowIndex;
                    id = Grid[0, line].Value.ToString();

                    DataObjects.Delete(id);
                    // Passes DataObjects.Execute_Other as the log detail, read after Delete has
                    // run.
                    new BMLogger(Form_Id, BMConst.ACTION_ID.Delete.ToString(), DataObjects.Execute_Other);

                    SearchItem();
                    if (Grid.Rows.Count == 0)
                    {
                        //データがなくなった場合
                    }
                    else
                    {
                        if (line >= Grid.Rows.Count)
                        {
                            this.Grid.CurrentCell = this.Grid.Rows[this.Grid.Rows.Count - 1].Cells[1];
                        }
                        else
                        {
                            this.Grid.CurrentCell = this.Grid.Rows[line].Cells[1];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// データ保存
        /// </summary>
        public virtual void SaveItem()
        {
        }

        /// <summary>
        /// データ検索（指定条件なし）
        /// </summary>
        public void SearchItem()
        {
            privateSearch();
        }

        /// <summary>
        /// データ検索（指定条件あり）
        /// </summary>
        /// <param name="str">データストアプロシージャに渡す検索パラメータ</param>
        public void SearchItem(params string[] str)
        {
            // Only this filtered overload writes a Search log, so refreshes through the
            // parameterless overload are not logged.
            new BMLogger(Form_Id, BMConst.ACTION_ID.Search.ToString(), "");
            SearchString = str;
            privateSearch();
        }

        private void privateSearch()
        {
            // After binding, the cursor goes to column 1 of the first row when rows exist.
            // SetGridColumns runs last so it receives the column count of the newly bound data.
            Grid.DataSource = DataObjects.GetList(SearchString);
            if (Grid.Rows.Count > 0)
            {
                Grid.CurrentCell = Grid.Rows[0].Cells[1];
            }
            Grid.SetGridColumns(Grid.ColumnCount);
        }

        

        /// <summary>
        /// CSVデータ出力
        /// </summary>
        public void CsvItem()
        {
            // Exports whatever Grid currently shows, and the log entry is written after OutPutCsv
            // returns.
            BMCommon.OutPutCsv(Grid);
            new BMLogger(Form_Id, "Csv", "CSVファイルが出力されました。");
        }

        /// <summary>
        /// With ClosingModCheck on, copies control values into BaseField and compares them with
        /// BaseFieldOld. If they differ and the user cancels, the form stays open. Close still
        /// raises FormClosing, which may ask again.
        /// </summary>
        public virtual void FormClose()
        {
            if (ClosingModCheck == true)
            {
                SetField();
                if (BMCommon.IsFieldEqual(DataObjects.BaseField, DataObjects.BaseFieldOld) == false && 
                    BMMessage.Message("Q/データは保存されていません。終了してよろしいですか？") == DialogResult.Cancel)
                {
                    return;
                }
            }

            this.Close();

        }

        /// <summary>
        /// フィールドにコントロールの値をセットする
        /// </summary>
        public virtual void SetField()
        {
            // A null Ctrl means the screen has no bound controls, so nothing is copied and
            // FormClose compares BaseField as it stands.
            if (Ctrl == null)
            {
                return;
            }
            // Copies from the controls into DataObjects.BaseField, the opposite direction to
            // GetField.
            BMFormUtility.SetField(Ctrl, DataObjects.BaseField);
        }

        /// <summary>
        /// コントロールにフィールドの値をセットする
        /// </summary>
        public virtual void GetField()
        {
            if (Ctrl == null)
            {
                return;
            }
            // Copies BaseField values back into the controls in Ctrl.
            BMFormUtility.GetField(DataObjects.BaseField, Ctrl);
        }
    }
}
