using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DataField = TodoApplication.Todos.DataField;



namespace WindowsFormsApplication2
{
    /// <summary>
    /// データレイヤのクラスを詳細に表示させる
    /// </summary>
    public partial class ClassTest : Form
    {
        public ClassTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClassTest_Load(object sender, EventArgs e)
        {
            // プロパティ情報を取得しツリーに表示する
            treeView1.Nodes.Add("GetProperties").Name = "GetProperties";
            Type type = typeof(DataField);
            // With no binding flags, only public members are returned, both instance and static.
            PropertyInfo[] info = type.GetProperties(); // 型のプロパティ情報を取得する
            foreach (PropertyInfo pi in info)
            {
                // The key lookup works because each root node's Name was set to the same string as
                // its text when it was added.
                treeView1.Nodes["GetProperties"].Nodes.Add(pi.ToString());
            }

            // メソッド情報を取得しツリーに表示する
            treeView1.Nodes.Add("GetMethods").Name = "GetMethods";
            MethodInfo[] infoMethod = type.GetMethods();
            foreach (MethodInfo mi in infoMethod)
            {
                treeView1.Nodes["GetMethods"].Nodes.Add(mi.ToString());
            }

            // メンバ情報を取得しツリーに表示する
            treeView1.Nodes.Add("GetMembers").Name = "GetMembers";
            // GetMembers also returns the properties and methods listed above, so those entries
            // appear again under this node.
            MemberInfo[] infoMember = type.GetMembers();
            foreach (MemberInfo mi in infoMember)
            {
                treeView1.Nodes["GetMembers"].Nodes.Add(mi.ToString());
            }

            // フィールド情報を取得しツリーに表示する
            treeView1.Nodes.Add("FieldInfo").Name = "FieldInfo";
            // GetType() is this form, not DataField, so this lists non-public instance fields
            // declared on ClassTest, such as the control fields at the end of the class.
            FieldInfo[] infoField = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (FieldInfo fi in infoField)
            {
                fi.GetValue(this);
                treeView1.Nodes["FieldInfo"].Nodes.Add(fi.ToString());
            }



        }

        #region ボタンイベント

        /// <summary>
        /// 情報取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bmButton1_Click(object sender, EventArgs e)
        {
            // With no node selected, the text boxes keep their previous contents. Otherwise Level
            // is 0 for a root and 1 for its children: a property entry gives 1 and a FullPath of
            // "GetProperties", then the tree's path separator, then its own text.
            if (treeView1.SelectedNode == null)
            {
                return;
            }

            // 選択ノードのテキスト
            bmTextBox1.Text = treeView1.SelectedNode.Text;

            // 選択ノードの階層
            bmTextBox2.Text = treeView1.SelectedNode.Level.ToString();

            // フルパス
            bmTextBox3.Text = treeView1.SelectedNode.FullPath;
        }
        #endregion

        #region ControlDefine

        /// <summary>
        /// TreeView1
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;

        /// <summary>
        /// テキストボックス１
        /// </summary>
        private EllaRia.UI.Controls.BMTextBox bmTextBox1;

        /// <summary>
        /// テキストボックス2
        /// </summary>
        private EllaRia.UI.Controls.BMTextBox bmTextBox2;

        /// <summary>
        /// テキストボックス3
        /// </summary>
        private EllaRia.UI.Controls.BMTextBox bmTextBox3;
        private EllaRia.UI.Controls.BMButton bmButton1;
        #endregion
    }
}
