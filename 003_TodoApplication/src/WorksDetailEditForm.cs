/*
 * Edits one work-detail record through the base edit form. The constructor sets the form id and a
 * fresh WorksDetails object. Load reads the record only when Id is set, then fills the controls.
 * SaveItem checks two inputs, copies the controls back, saves, logs the save and closes the form.
 */
using System;
using System.Windows.Forms;
using EllaRia.UI;
using EllaRia.Common;

namespace TodoApplication
{
    /// <summary>
    /// 仕事マスタ明細 編集画面
    /// </summary>
    public partial class WorksDetailEditForm : BMBaseEditForm
    {
        /// <summary>
        /// コンストラクタ
        /// 一覧側が画面を開く前に DataObjects.BaseField（仕事ID）をセットするので、ここで作成しておく。
        /// </summary>
        public WorksDetailEditForm()
        {
            InitializeComponent();

            //ウインドウタイトルの設定
            this.Text = BMXMLUtility.GetClientXmlItem("ApplicationName");

            this.Form_Id = "To006";
            this.DataObjects = new WorksDetails();
        }

        /// <summary>
        /// フォームロード：編集時はIDで明細を読み込む
        /// </summary>
        private void WorksDetailEditForm_Load(object sender, EventArgs e)
        {
            if (this.Id != null)
            {
                this.DataObjects.GetItem(this.Id);
            }

            // GetField also runs when Id is null, so a new record shows whatever DataObjects
            // already holds.
            this.GetField();
        }

        /// <summary>
        /// 保存（仕事IDは一覧がセットしたまま）
        /// </summary>
        public override void SaveItem()
        {
            //入力チェック
            if (!BMValidate.Exec(this.Importance))
            {
                return;
            }
            if (!BMValidate.Exec(this.Todo_Name))
            {
                return;
            }

            this.SetField();

            this.DataObjects.Save();
            // The log entry is written after Save and takes DataObjects.Execute_Other as its
            // detail.
            new BMLogger(this.Form_Id, "Save", this.DataObjects.Execute_Other);
            BMMessage.Message("I/登録しました。");
            this.Close();
        }
    }
}
