/*
 * Grid with a fixed look: users cannot add, delete or resize rows, alternate rows are coloured,
 * selection is a single full row and the font is set. It also carries a 100-entry Col array of
 * header text, width, visibility and read-only flags for each column. SetGridColumns copies the
 * first n entries onto the real columns and records that it has done so, so OnDataBindingComplete
 * applies them again after each rebinding. Two more overrides make row-header clicks move the
 * current cell and make leaving the grid commit pending edits.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EllaRia.Common;

namespace EllaRia.UI.Controls
{
    public class BMDataGridView : DataGridView
    {
        /// <summary>
        /// A struct, so Col[i].Width = 80 changes the array element in place through the array
        /// reference.
        /// </summary>
        public struct GridColumn
        {
            public string Text;
            public int Width;
            public bool Visible;
            public bool ReadOnly;
        };

        /// <summary>
        /// SetGridColumns and OutPutCsv index this by column, so a replacement array needs at least
        /// as many entries as the grid has columns.
        /// </summary>
        public GridColumn[] Col { get; set; }

        /// <summary>
        /// SetGridColumns で列プロパティを格納したか
        /// </summary>
        private bool gridColumnsSet;

        public BMDataGridView()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle3;
            this.MultiSelect = false;
            this.RowHeadersWidth = 21;
            this.RowTemplate.Height = 21;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;


            // Defaults: header text is the index ("0", "1", ...), width is 100, and each column is
            // visible and read-only; more than 100 grid columns would overrun this array in
            // SetGridColumns.
            Col = new GridColumn[100];
            for(int i = 0; i<Col.Length ; i++)
            {
                Col[i].Text = i.ToString();
                Col[i].Width = 100;
                Col[i].Visible = true;
                Col[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// 行見出しのクリックでその行を現在行にする（Mono は行を選ぶだけで現在のセルを動かさない）
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            // Clicks anywhere other than the header of an existing row are ignored.
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0)
            {
                return;
            }
            // The first visible column is used because CurrentCell cannot be a cell in a hidden
            // column; when no column is visible, nothing changes.
            foreach (DataGridViewColumn col in this.Columns)
            {
                if (col.Visible)
                {
                    this.CurrentCell = this.Rows[hit.RowIndex].Cells[col.Index];
                    break;
                }
            }
        }

        /// <summary>
        /// フォーカスが離れるとき、セルと現在行の編集を確定する（Mono はボタンへ移っても現在行の編集を終えない）
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // EndEdit commits the open cell editor, and EndCurrentEdit on the currency manager
            // pushes the row into the bound source, such as a DataRowView edit into its DataTable.
            this.EndEdit();
            if (this.DataSource != null)
            {
                this.BindingContext[this.DataSource, this.DataMember].EndCurrentEdit();
            }
        }

        /// <summary>
        /// データの結び付けが終わったら列プロパティを格納し直す（Mono は列を後から作り直す）
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Only grids that have called SetGridColumns have their Col settings applied again,
            // using the column count at that moment.
            if (this.gridColumnsSet)
            {
                this.SetGridColumns(this.ColumnCount);
            }
        }

        /// <summary>
        /// 列プロパティを格納する。
        /// </summary>
        /// <param name="col">列数</param>
        public void SetGridColumns(int col)
        {
            // The flag is set before the loop; col must not exceed either the real column count or
            // the length of Col.
            this.gridColumnsSet = true;
			for (int i = 0; i < col; i++)
			{
				this.Columns[i].HeaderText = this.Col[i].Text;
				this.Columns[i].Width = this.Col[i].Width;
				this.Columns[i].Visible = this.Col[i].Visible;
				this.Columns[i].ReadOnly = this.Col[i].ReadOnly;
			}
        }

        /// <summary>
        /// カラム列格納
        /// </summary>
        /// <param name="col">カラム列数</param>
        /// <param name="headerText">ヘッダーテキスト</param>
        /// <param name="width">幅</param>
        /// <param name="visible">表示・非表示</param>
        /// <param name="readOnly">編集可・不可</param>
        public void LineSet(int col, string headerText, int width, bool visible, bool readOnly)
		{
            // This writes to the column directly and leaves Col untouched, so once SetGridColumns
            // has been called, the next rebinding restores the Col values over these.
            this.Columns[col].HeaderText = headerText;
			this.Columns[col].Width = width;
			this.Columns[col].Visible = visible;
			this.Columns[col].ReadOnly = readOnly;
        }
    }
}
