namespace TodoApplication
{
    partial class TodoEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Todo_Name = new EllaRia.UI.Controls.BMTextBox();
            this.lblName = new EllaRia.UI.Controls.BMLabel();
            this.lblMemo = new EllaRia.UI.Controls.BMLabel();
            this.lblDate = new EllaRia.UI.Controls.BMLabel();
            this.lblEnd_Flg = new EllaRia.UI.Controls.BMLabel();
            this.Todo_Memo = new EllaRia.UI.Controls.BMTextBox();
            this.Message_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.End_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.Todo_Date = new EllaRia.UI.Controls.BMDateTimePicker();
            this.cmbWorks = new EllaRia.UI.Controls.BMComboBox();
            this.Importance = new EllaRia.UI.Controls.BMComboBox();
            this.lblUser_id = new EllaRia.UI.Controls.BMLabel();
            this.bmLabel2 = new EllaRia.UI.Controls.BMLabel();
            this.bmLabel1 = new EllaRia.UI.Controls.BMLabel();
            this.lblWorks = new EllaRia.UI.Controls.BMLabel();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.picWorks2 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.picWorks1 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnWorks = new EllaRia.UI.Controls.BMButton();
            this.lblMail_Flg = new EllaRia.UI.Controls.BMLabel();
            this.Mail_Flg = new EllaRia.UI.Controls.BMCheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnUser = new EllaRia.UI.Controls.BMButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.bmLabel5 = new EllaRia.UI.Controls.BMLabel();
            this.Category_Id = new EllaRia.UI.Controls.BMComboBox();
            this.lblUsers = new EllaRia.UI.Controls.BMLabel();
            this.lblUser = new EllaRia.UI.Controls.BMLabel();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorks2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lblUser);
            this.panel.Controls.Add(this.lblUsers);
            this.panel.Controls.Add(this.btnUser);
            this.panel.Controls.Add(this.lblMail_Flg);
            this.panel.Controls.Add(this.Mail_Flg);
            this.panel.Controls.Add(this.pictureBox3);
            this.panel.Controls.Add(this.pictureBox4);
            this.panel.Controls.Add(this.btnWorks);
            this.panel.Controls.Add(this.Todo_Date);
            this.panel.Controls.Add(this.Todo_Memo);
            this.panel.Controls.Add(this.lblMemo);
            this.panel.Controls.Add(this.cmbWorks);
            this.panel.Controls.Add(this.Category_Id);
            this.panel.Controls.Add(this.Importance);
            this.panel.Controls.Add(this.Todo_Name);
            this.panel.Controls.Add(this.lblUser_id);
            this.panel.Controls.Add(this.bmLabel2);
            this.panel.Controls.Add(this.bmLabel5);
            this.panel.Controls.Add(this.bmLabel1);
            this.panel.Controls.Add(this.lblName);
            this.panel.Controls.Add(this.Message_Flg);
            this.panel.Controls.Add(this.lblWorks);
            this.panel.Controls.Add(this.lblEnd_Flg);
            this.panel.Controls.Add(this.End_Flg);
            this.panel.Controls.Add(this.lblDate);
            this.panel.Controls.Add(this.pictureBox29);
            this.panel.Controls.Add(this.pictureBox6);
            this.panel.Controls.Add(this.pictureBox17);
            this.panel.Controls.Add(this.pictureBox28);
            this.panel.Controls.Add(this.pictureBox5);
            this.panel.Controls.Add(this.pictureBox16);
            this.panel.Controls.Add(this.picWorks2);
            this.panel.Controls.Add(this.pictureBox31);
            this.panel.Controls.Add(this.pictureBox27);
            this.panel.Controls.Add(this.pictureBox23);
            this.panel.Controls.Add(this.picWorks1);
            this.panel.Controls.Add(this.pictureBox19);
            this.panel.Controls.Add(this.pictureBox30);
            this.panel.Controls.Add(this.pictureBox26);
            this.panel.Controls.Add(this.pictureBox22);
            this.panel.Controls.Add(this.pictureBox18);
            this.panel.Controls.Add(this.pictureBox15);
            this.panel.Controls.Add(this.pictureBox14);
            this.panel.TabIndex = 35;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Size = new System.Drawing.Size(190, 27);
            this.lblFormTitle.Text = "ToDo 編集画面";
            // 
            // btnF12
            // 
            this.btnF12.TabIndex = 1;
            // 
            // btnF5
            // 
            this.btnF5.TabIndex = 0;
            // 
            // Todo_Name
            // 
            this.Todo_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Todo_Name.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Todo_Name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Todo_Name.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Todo_Name.JapaneseName = "件名";
            this.Todo_Name.Location = new System.Drawing.Point(248, 113);
            this.Todo_Name.MaxLength = 50;
            this.Todo_Name.Name = "Todo_Name";
            this.Todo_Name.NumChk = false;
            this.Todo_Name.Size = new System.Drawing.Size(716, 23);
            this.Todo_Name.TabIndex = 5;
            this.Todo_Name.ValidatesPresenceOf = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.PowderBlue;
            this.lblName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblName.Location = new System.Drawing.Point(37, 117);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(42, 16);
            this.lblName.TabIndex = 36;
            this.lblName.Text = "件名";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMemo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMemo.Location = new System.Drawing.Point(36, 221);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(42, 16);
            this.lblMemo.TabIndex = 36;
            this.lblMemo.Text = "内容";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.PowderBlue;
            this.lblDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDate.Location = new System.Drawing.Point(36, 332);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(42, 16);
            this.lblDate.TabIndex = 36;
            this.lblDate.Text = "期限";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnd_Flg
            // 
            this.lblEnd_Flg.AutoSize = true;
            this.lblEnd_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.lblEnd_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblEnd_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEnd_Flg.Location = new System.Drawing.Point(37, 376);
            this.lblEnd_Flg.Name = "lblEnd_Flg";
            this.lblEnd_Flg.Size = new System.Drawing.Size(79, 16);
            this.lblEnd_Flg.TabIndex = 36;
            this.lblEnd_Flg.Text = "完了フラグ";
            this.lblEnd_Flg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Todo_Memo
            // 
            this.Todo_Memo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Todo_Memo.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F);
            this.Todo_Memo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Todo_Memo.InputType = EllaRia.UI.Controls.BMTextBox.inputtype.Normal;
            this.Todo_Memo.JapaneseName = "内容";
            this.Todo_Memo.Location = new System.Drawing.Point(247, 156);
            this.Todo_Memo.Multiline = true;
            this.Todo_Memo.Name = "Todo_Memo";
            this.Todo_Memo.NumChk = false;
            this.Todo_Memo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Todo_Memo.Size = new System.Drawing.Size(717, 150);
            this.Todo_Memo.TabIndex = 6;
            this.Todo_Memo.ValidatesPresenceOf = false;
            // 
            // Message_Flg
            // 
            this.Message_Flg.AutoSize = true;
            this.Message_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.Message_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.Message_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.Message_Flg.Location = new System.Drawing.Point(744, 331);
            this.Message_Flg.Name = "Message_Flg";
            this.Message_Flg.Size = new System.Drawing.Size(61, 20);
            this.Message_Flg.TabIndex = 8;
            this.Message_Flg.Text = "表示";
            this.Message_Flg.UseVisualStyleBackColor = false;
            // 
            // End_Flg
            // 
            this.End_Flg.AutoSize = true;
            this.End_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.End_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.End_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.End_Flg.Location = new System.Drawing.Point(249, 373);
            this.End_Flg.Name = "End_Flg";
            this.End_Flg.Size = new System.Drawing.Size(61, 20);
            this.End_Flg.TabIndex = 9;
            this.End_Flg.Text = "完了";
            this.End_Flg.UseVisualStyleBackColor = false;
            // 
            // Todo_Date
            // 
            this.Todo_Date.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.Todo_Date.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Todo_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Todo_Date.Location = new System.Drawing.Point(247, 328);
            this.Todo_Date.Name = "Todo_Date";
            this.Todo_Date.ShowUpDown = true;
            this.Todo_Date.Size = new System.Drawing.Size(192, 23);
            this.Todo_Date.TabIndex = 7;
            // 
            // cmbWorks
            // 
            this.cmbWorks.Code = "";
            this.cmbWorks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorks.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.cmbWorks.FormattingEnabled = true;
            this.cmbWorks.JapaneseName = "作業一覧";
            this.cmbWorks.ListCode = "id";
            this.cmbWorks.ListField = "work_name";
            this.cmbWorks.ListOrderBy = "sort_no";
            this.cmbWorks.ListTable = "works";
            this.cmbWorks.ListWhere = "";
            this.cmbWorks.Location = new System.Drawing.Point(247, 488);
            this.cmbWorks.Name = "cmbWorks";
            this.cmbWorks.Size = new System.Drawing.Size(634, 24);
            this.cmbWorks.TabIndex = 11;
            this.cmbWorks.ValidatesPresenceOf = true;
            this.cmbWorks.Visible = false;
            // 
            // Importance
            // 
            this.Importance.Code = "";
            this.Importance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Importance.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Importance.FormattingEnabled = true;
            this.Importance.JapaneseName = "重要度";
            this.Importance.ListCode = "code";
            this.Importance.ListField = "value1";
            this.Importance.ListOrderBy = null;
            this.Importance.ListTable = "systems";
            this.Importance.ListWhere = "system_id = 'IMPORTANCE'";
            this.Importance.Location = new System.Drawing.Point(739, 68);
            this.Importance.Name = "Importance";
            this.Importance.Size = new System.Drawing.Size(128, 24);
            this.Importance.TabIndex = 4;
            this.Importance.ValidatesPresenceOf = true;
            // 
            // lblUser_id
            // 
            this.lblUser_id.AutoSize = true;
            this.lblUser_id.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUser_id.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblUser_id.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUser_id.Location = new System.Drawing.Point(37, 29);
            this.lblUser_id.Name = "lblUser_id";
            this.lblUser_id.Size = new System.Drawing.Size(66, 16);
            this.lblUser_id.TabIndex = 36;
            this.lblUser_id.Text = "ユーザID";
            this.lblUser_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bmLabel2
            // 
            this.bmLabel2.AutoSize = true;
            this.bmLabel2.BackColor = System.Drawing.Color.PowderBlue;
            this.bmLabel2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.bmLabel2.ForeColor = System.Drawing.Color.SteelBlue;
            this.bmLabel2.Location = new System.Drawing.Point(528, 331);
            this.bmLabel2.Name = "bmLabel2";
            this.bmLabel2.Size = new System.Drawing.Size(106, 16);
            this.bmLabel2.TabIndex = 36;
            this.bmLabel2.Text = "メッセージ表示";
            this.bmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bmLabel1
            // 
            this.bmLabel1.AutoSize = true;
            this.bmLabel1.BackColor = System.Drawing.Color.PowderBlue;
            this.bmLabel1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.bmLabel1.ForeColor = System.Drawing.Color.SteelBlue;
            this.bmLabel1.Location = new System.Drawing.Point(528, 71);
            this.bmLabel1.Name = "bmLabel1";
            this.bmLabel1.Size = new System.Drawing.Size(59, 16);
            this.bmLabel1.TabIndex = 36;
            this.bmLabel1.Text = "重要度";
            this.bmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorks
            // 
            this.lblWorks.AutoSize = true;
            this.lblWorks.BackColor = System.Drawing.Color.PowderBlue;
            this.lblWorks.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblWorks.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblWorks.Location = new System.Drawing.Point(37, 492);
            this.lblWorks.Name = "lblWorks";
            this.lblWorks.Size = new System.Drawing.Size(140, 16);
            this.lblWorks.TabIndex = 36;
            this.lblWorks.Text = "作業マスタから作成";
            this.lblWorks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorks.Visible = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox29.Location = new System.Drawing.Point(723, 320);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(261, 38);
            this.pictureBox29.TabIndex = 41;
            this.pictureBox29.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox17.Location = new System.Drawing.Point(723, 61);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(261, 38);
            this.pictureBox17.TabIndex = 41;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox28.Location = new System.Drawing.Point(505, 320);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(216, 38);
            this.pictureBox28.TabIndex = 41;
            this.pictureBox28.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox16.Location = new System.Drawing.Point(505, 61);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(216, 38);
            this.pictureBox16.TabIndex = 41;
            this.pictureBox16.TabStop = false;
            // 
            // picWorks2
            // 
            this.picWorks2.BackColor = System.Drawing.Color.PowderBlue;
            this.picWorks2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picWorks2.Location = new System.Drawing.Point(232, 480);
            this.picWorks2.Name = "picWorks2";
            this.picWorks2.Size = new System.Drawing.Size(752, 38);
            this.picWorks2.TabIndex = 41;
            this.picWorks2.TabStop = false;
            this.picWorks2.Visible = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox31.Location = new System.Drawing.Point(232, 364);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(261, 38);
            this.pictureBox31.TabIndex = 41;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox27.Location = new System.Drawing.Point(232, 320);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(261, 38);
            this.pictureBox27.TabIndex = 41;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox23.Location = new System.Drawing.Point(232, 149);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(752, 165);
            this.pictureBox23.TabIndex = 41;
            this.pictureBox23.TabStop = false;
            // 
            // picWorks1
            // 
            this.picWorks1.BackColor = System.Drawing.Color.PowderBlue;
            this.picWorks1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picWorks1.Location = new System.Drawing.Point(14, 480);
            this.picWorks1.Name = "picWorks1";
            this.picWorks1.Size = new System.Drawing.Size(216, 38);
            this.picWorks1.TabIndex = 41;
            this.picWorks1.TabStop = false;
            this.picWorks1.Visible = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox19.Location = new System.Drawing.Point(232, 105);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(752, 38);
            this.pictureBox19.TabIndex = 41;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox30.Location = new System.Drawing.Point(14, 364);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(216, 38);
            this.pictureBox30.TabIndex = 41;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox26.Location = new System.Drawing.Point(14, 320);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(216, 38);
            this.pictureBox26.TabIndex = 41;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox22.Location = new System.Drawing.Point(14, 149);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(216, 165);
            this.pictureBox22.TabIndex = 41;
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox18.Location = new System.Drawing.Point(14, 105);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(216, 38);
            this.pictureBox18.TabIndex = 41;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox15.Location = new System.Drawing.Point(232, 17);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(752, 38);
            this.pictureBox15.TabIndex = 41;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox14.Location = new System.Drawing.Point(14, 17);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(216, 38);
            this.pictureBox14.TabIndex = 41;
            this.pictureBox14.TabStop = false;
            // 
            // btnWorks
            // 
            this.btnWorks.Enabled = false;
            this.btnWorks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorks.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.btnWorks.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnWorks.Location = new System.Drawing.Point(887, 484);
            this.btnWorks.Name = "btnWorks";
            this.btnWorks.Size = new System.Drawing.Size(77, 29);
            this.btnWorks.TabIndex = 12;
            this.btnWorks.Text = "作 成";
            this.btnWorks.UseVisualStyleBackColor = true;
            this.btnWorks.Visible = false;
            this.btnWorks.Click += new System.EventHandler(this.btnWorks_Click);
            // 
            // lblMail_Flg
            // 
            this.lblMail_Flg.AutoSize = true;
            this.lblMail_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.lblMail_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblMail_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMail_Flg.Location = new System.Drawing.Point(528, 376);
            this.lblMail_Flg.Name = "lblMail_Flg";
            this.lblMail_Flg.Size = new System.Drawing.Size(82, 16);
            this.lblMail_Flg.TabIndex = 79;
            this.lblMail_Flg.Text = "メール送信";
            this.lblMail_Flg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Mail_Flg
            // 
            this.Mail_Flg.AutoSize = true;
            this.Mail_Flg.BackColor = System.Drawing.Color.PowderBlue;
            this.Mail_Flg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.Mail_Flg.ForeColor = System.Drawing.Color.SteelBlue;
            this.Mail_Flg.Location = new System.Drawing.Point(744, 373);
            this.Mail_Flg.Name = "Mail_Flg";
            this.Mail_Flg.Size = new System.Drawing.Size(61, 20);
            this.Mail_Flg.TabIndex = 10;
            this.Mail_Flg.Text = "送信";
            this.Mail_Flg.UseVisualStyleBackColor = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(723, 364);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(261, 38);
            this.pictureBox3.TabIndex = 81;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(505, 364);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(216, 38);
            this.pictureBox4.TabIndex = 80;
            this.pictureBox4.TabStop = false;
            // 
            // btnUser
            // 
            this.btnUser.Enabled = false;
            this.btnUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUser.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F);
            this.btnUser.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnUser.Location = new System.Drawing.Point(249, 24);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(66, 24);
            this.btnUser.TabIndex = 2;
            this.btnUser.Text = "選択";
            this.btnUser.UseVisualStyleBackColor = true;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(14, 61);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(216, 38);
            this.pictureBox5.TabIndex = 41;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.PowderBlue;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Location = new System.Drawing.Point(232, 61);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(261, 38);
            this.pictureBox6.TabIndex = 41;
            this.pictureBox6.TabStop = false;
            // 
            // bmLabel5
            // 
            this.bmLabel5.AutoSize = true;
            this.bmLabel5.BackColor = System.Drawing.Color.PowderBlue;
            this.bmLabel5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.bmLabel5.ForeColor = System.Drawing.Color.SteelBlue;
            this.bmLabel5.Location = new System.Drawing.Point(37, 71);
            this.bmLabel5.Name = "bmLabel5";
            this.bmLabel5.Size = new System.Drawing.Size(70, 16);
            this.bmLabel5.TabIndex = 36;
            this.bmLabel5.Text = "カテゴリー";
            this.bmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Category_Id
            // 
            this.Category_Id.Code = "";
            this.Category_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Category_Id.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Category_Id.FormattingEnabled = true;
            this.Category_Id.JapaneseName = "カテゴリー";
            this.Category_Id.ListCode = "category_id";
            this.Category_Id.ListField = "category_name";
            this.Category_Id.ListOrderBy = "sort_no";
            this.Category_Id.ListTable = "v_categorys";
            this.Category_Id.ListWhere = "";
            this.Category_Id.Location = new System.Drawing.Point(248, 68);
            this.Category_Id.Name = "Category_Id";
            this.Category_Id.Size = new System.Drawing.Size(168, 24);
            this.Category_Id.TabIndex = 3;
            this.Category_Id.ValidatesPresenceOf = true;
            // 
            // lblUsers
            // 
            this.lblUsers.AutoSize = true;
            this.lblUsers.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUsers.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F);
            this.lblUsers.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUsers.Location = new System.Drawing.Point(323, 29);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Size = new System.Drawing.Size(13, 16);
            this.lblUsers.TabIndex = 82;
            this.lblUsers.Text = " ";
            this.lblUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.PowderBlue;
            this.lblUser.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.lblUser.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblUser.Location = new System.Drawing.Point(369, 28);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(50, 16);
            this.lblUser.TabIndex = 36;
            this.lblUser.Text = "ユーザ";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TodoEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Name = "TodoEditForm";
            this.Text = "Edit";
            this.Load += new System.EventHandler(this.TodoEditForm_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorks2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWorks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
        }

        protected EllaRia.UI.Controls.BMTextBox Todo_Name;
        protected EllaRia.UI.Controls.BMTextBox Todo_Memo;
        private EllaRia.UI.Controls.BMLabel lblName;
        private EllaRia.UI.Controls.BMLabel lblMemo;
        private EllaRia.UI.Controls.BMLabel lblDate;
        private EllaRia.UI.Controls.BMLabel lblEnd_Flg;
        private EllaRia.UI.Controls.BMCheckBox Message_Flg;
        private EllaRia.UI.Controls.BMCheckBox End_Flg;
        private EllaRia.UI.Controls.BMComboBox Importance;
        private EllaRia.UI.Controls.BMLabel bmLabel1;
        private EllaRia.UI.Controls.BMLabel lblUser_id;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox22;
        private EllaRia.UI.Controls.BMLabel bmLabel2;
        private EllaRia.UI.Controls.BMDateTimePicker Todo_Date;
        private EllaRia.UI.Controls.BMComboBox cmbWorks;
        private EllaRia.UI.Controls.BMLabel lblWorks;
        private System.Windows.Forms.PictureBox picWorks2;
        private System.Windows.Forms.PictureBox picWorks1;
        private EllaRia.UI.Controls.BMButton btnWorks;
        private EllaRia.UI.Controls.BMLabel lblMail_Flg;
        private EllaRia.UI.Controls.BMCheckBox Mail_Flg;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private EllaRia.UI.Controls.BMButton btnUser;
        private EllaRia.UI.Controls.BMComboBox Category_Id;
        private EllaRia.UI.Controls.BMLabel bmLabel5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private EllaRia.UI.Controls.BMLabel lblUsers;
        private EllaRia.UI.Controls.BMLabel lblUser;
    }
}
