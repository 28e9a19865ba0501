/*
 * Base window for the application's forms. It applies the shared form background color after the
 * designer setup, detaches owner links in both directions once closed, and runs
 * BMCommon.DoubleMutexCheck with the key "GroupToDo" on each load.
 */
using System;
using System.Windows.Forms;

using EllaRia.Common;

namespace EllaRia.UI
{
    /// <summary>
    /// Form Base
    /// </summary>
    public partial class BMBaseForm : Form
    {
        public BMBaseForm()
        {
            InitializeComponent();

            // Assigned after InitializeComponent so it replaces the designer's SteelBlue.
            this.BackColor = BMColor.BM_FORM;

            // 閉じた画面はファイナライザで破棄しない（Mono では破棄時に親画面を再レイアウトして落ちる）
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 閉じたら親子関係を外す（閉じた画面が後から親画面に触らないように）
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form f in this.OwnedForms)
            {
                f.Owner = null;
            }
            this.Owner = null;
        }

        public virtual void BMBaseForm_Load(object sender, EventArgs e)
        {
            BMCommon.DoubleMutexCheck("GroupToDo");
        }
    }
}
