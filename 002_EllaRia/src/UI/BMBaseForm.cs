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

            this.BackColor = BMColor.BM_FORM;
        }

        public virtual void BMBaseForm_Load(object sender, EventArgs e)
        {
            // Every derived form runs this check on Load with the same fixed key.
            BMCommon.DoubleMutexCheck("GroupToDo");
        }
    }
}
