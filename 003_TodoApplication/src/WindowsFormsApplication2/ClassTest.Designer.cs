namespace WindowsFormsApplication2
{
    partial class ClassTest
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.bmTextBox1 = new EllaRia.UI.Controls.BMTextBox();
            this.bmTextBox2 = new EllaRia.UI.Controls.BMTextBox();
            this.bmTextBox3 = new EllaRia.UI.Controls.BMTextBox();
            this.bmButton1 = new EllaRia.UI.Controls.BMButton();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(41, 65);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(260, 218);
            this.treeView1.TabIndex = 0;
            // 
            // bmTextBox1
            // 
            this.bmTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bmTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.bmTextBox1.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.StandardLat;
            this.bmTextBox1.JapaneseName = "";
            this.bmTextBox1.Location = new System.Drawing.Point(346, 67);
            this.bmTextBox1.Name = "bmTextBox1";
            this.bmTextBox1.NumChk = false;
            this.bmTextBox1.Size = new System.Drawing.Size(159, 23);
            this.bmTextBox1.TabIndex = 1;
            this.bmTextBox1.ValidatesPresenceOf = false;
            // 
            // bmTextBox2
            // 
            this.bmTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bmTextBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.bmTextBox2.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.StandardLat;
            this.bmTextBox2.JapaneseName = "";
            this.bmTextBox2.Location = new System.Drawing.Point(346, 106);
            this.bmTextBox2.Name = "bmTextBox2";
            this.bmTextBox2.NumChk = false;
            this.bmTextBox2.Size = new System.Drawing.Size(159, 23);
            this.bmTextBox2.TabIndex = 1;
            this.bmTextBox2.ValidatesPresenceOf = false;
            // 
            // bmTextBox3
            // 
            this.bmTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bmTextBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.bmTextBox3.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.StandardLat;
            this.bmTextBox3.JapaneseName = "";
            this.bmTextBox3.Location = new System.Drawing.Point(346, 145);
            this.bmTextBox3.Name = "bmTextBox3";
            this.bmTextBox3.NumChk = false;
            this.bmTextBox3.Size = new System.Drawing.Size(159, 23);
            this.bmTextBox3.TabIndex = 1;
            this.bmTextBox3.ValidatesPresenceOf = false;
            // 
            // bmButton1
            // 
            this.bmButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bmButton1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.bmButton1.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.bmButton1.Location = new System.Drawing.Point(347, 183);
            this.bmButton1.Name = "bmButton1";
            this.bmButton1.Size = new System.Drawing.Size(157, 33);
            this.bmButton1.TabIndex = 2;
            this.bmButton1.Text = "情報取得";
            this.bmButton1.UseVisualStyleBackColor = true;
            this.bmButton1.Click += new System.EventHandler(this.bmButton1_Click);
            // 
            // ClassTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 445);
            this.Controls.Add(this.bmButton1);
            this.Controls.Add(this.bmTextBox3);
            this.Controls.Add(this.bmTextBox2);
            this.Controls.Add(this.bmTextBox1);
            this.Controls.Add(this.treeView1);
            this.Name = "ClassTest";
            this.Text = "ClassTest";
            this.Load += new System.EventHandler(this.ClassTest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
