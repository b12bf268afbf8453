namespace GALBEZO.View
{
    partial class FrmEditorPrimary
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new GALBEZO.Beautify.FastLabel();
            this.comPSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.comPColumn = new GALBEZO.Beautify.ComboBoxLight();
            this.label3 = new GALBEZO.Beautify.FastLabel();
            this.comPVersion = new GALBEZO.Beautify.ComboBoxLight();
            this.label4 = new GALBEZO.Beautify.FastLabel();
            this.comPGrade = new GALBEZO.Beautify.ComboBoxLight();
            this.label5 = new GALBEZO.Beautify.FastLabel();
            this.comPChapter = new GALBEZO.Beautify.ComboBoxLight();
            this.comPNode = new GALBEZO.Beautify.ComboBoxLight();
            this.label6 = new GALBEZO.Beautify.FastLabel();
            this.comPArea = new GALBEZO.Beautify.ComboBoxLight();
            this.label7 = new GALBEZO.Beautify.FastLabel();
            this.comPClassOne = new GALBEZO.Beautify.ComboBoxLight();
            this.comPClassTwo = new GALBEZO.Beautify.ComboBoxLight();
            this.label8 = new GALBEZO.Beautify.FastLabel();
            this.txtPSchool = new GALBEZO.Beautify.MainTextBox();
            this.btnPSelect = new GALBEZO.Beautify.LightButton();
            this.label9 = new GALBEZO.Beautify.FastLabel();
            this.txtPAdditional = new GALBEZO.Beautify.MainTextBox();
            this.btnPBrowse = new GALBEZO.Beautify.LightButton();
            this.label10 = new GALBEZO.Beautify.FastLabel();
            this.comPTitleClass = new GALBEZO.Beautify.ComboBoxLight();
            this.txtPTitle = new GALBEZO.Beautify.MainTextBox();
            this.label11 = new GALBEZO.Beautify.FastLabel();
            this.txtPKeyword = new GALBEZO.Beautify.MainTextBox();
            this.cbSupply = new System.Windows.Forms.CheckBox();
            this.cbBoutique = new System.Windows.Forms.CheckBox();
            this.cbPToM = new System.Windows.Forms.CheckBox();
            this.cbAnonymous = new System.Windows.Forms.CheckBox();
            this.label12 = new GALBEZO.Beautify.FastLabel();
            this.txtUser = new GALBEZO.Beautify.MainTextBox();
            this.label13 = new GALBEZO.Beautify.FastLabel();
            this.txtCensor = new GALBEZO.Beautify.MainTextBox();
            this.label14 = new GALBEZO.Beautify.FastLabel();
            this.txtPoint = new GALBEZO.Beautify.NumberTextBox();
            this.label15 = new GALBEZO.Beautify.FastLabel();
            this.txtMoney = new GALBEZO.Beautify.NumberTextBox();
            this.label16 = new GALBEZO.Beautify.FastLabel();
            this.txtMoneyRate = new GALBEZO.Beautify.NumberTextBox();
            this.cbTP = new System.Windows.Forms.CheckBox();
            this.labTPMoney = new GALBEZO.Beautify.FastLabel();
            this.txtRealMoney = new GALBEZO.Beautify.NumberTextBox();
            this.labTPRate = new GALBEZO.Beautify.FastLabel();
            this.txtRealMoneyRate = new GALBEZO.Beautify.NumberTextBox();
            this.labTPYear = new GALBEZO.Beautify.FastLabel();
            this.txtTPYear = new GALBEZO.Beautify.NumberTextBox();
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.rtbPContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.panBorder = new System.Windows.Forms.Panel();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.btnPAdd = new GALBEZO.Beautify.LightButton();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.panBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Depth = 0;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(0, 9);
            this.label1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 19);
            this.label1.TabIndex = 200;
            this.label1.Text = "学   科：";
            // 
            // comPSubject
            // 
            this.comPSubject.Depth = 0;
            this.comPSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPSubject.FormattingEnabled = true;
            this.comPSubject.Location = new System.Drawing.Point(54, 6);
            this.comPSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPSubject.Name = "comPSubject";
            this.comPSubject.Size = new System.Drawing.Size(102, 25);
            this.comPSubject.TabIndex = 201;
            this.comPSubject.SelectedIndexChanged += new System.EventHandler(this.comPSubject_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Depth = 0;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(160, 9);
            this.label2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 19);
            this.label2.TabIndex = 202;
            this.label2.Text = "栏目：";
            // 
            // comPColumn
            // 
            this.comPColumn.Depth = 0;
            this.comPColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPColumn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPColumn.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPColumn.FormattingEnabled = true;
            this.comPColumn.Location = new System.Drawing.Point(203, 6);
            this.comPColumn.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPColumn.Name = "comPColumn";
            this.comPColumn.Size = new System.Drawing.Size(100, 25);
            this.comPColumn.TabIndex = 203;
            this.comPColumn.SelectedIndexChanged += new System.EventHandler(this.comPColumn_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Depth = 0;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(307, 9);
            this.label3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 19);
            this.label3.TabIndex = 204;
            this.label3.Text = "版本：";
            // 
            // comPVersion
            // 
            this.comPVersion.Depth = 0;
            this.comPVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPVersion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPVersion.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPVersion.FormattingEnabled = true;
            this.comPVersion.Location = new System.Drawing.Point(350, 6);
            this.comPVersion.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPVersion.Name = "comPVersion";
            this.comPVersion.Size = new System.Drawing.Size(110, 25);
            this.comPVersion.TabIndex = 205;
            this.comPVersion.SelectedIndexChanged += new System.EventHandler(this.comPVersion_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Depth = 0;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(466, 9);
            this.label4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 19);
            this.label4.TabIndex = 206;
            this.label4.Text = "年级：";
            // 
            // comPGrade
            // 
            this.comPGrade.Depth = 0;
            this.comPGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPGrade.FormattingEnabled = true;
            this.comPGrade.Location = new System.Drawing.Point(509, 6);
            this.comPGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPGrade.Name = "comPGrade";
            this.comPGrade.Size = new System.Drawing.Size(110, 25);
            this.comPGrade.TabIndex = 207;
            this.comPGrade.SelectedIndexChanged += new System.EventHandler(this.comPGrade_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Depth = 0;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(0, 38);
            this.label5.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 19);
            this.label5.TabIndex = 208;
            this.label5.Text = "章   节：";
            // 
            // comPChapter
            // 
            this.comPChapter.Depth = 0;
            this.comPChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPChapter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPChapter.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPChapter.FormattingEnabled = true;
            this.comPChapter.Location = new System.Drawing.Point(54, 35);
            this.comPChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPChapter.Name = "comPChapter";
            this.comPChapter.Size = new System.Drawing.Size(250, 25);
            this.comPChapter.TabIndex = 209;
            this.comPChapter.SelectedIndexChanged += new System.EventHandler(this.comPChapter_SelectedIndexChanged);
            // 
            // comPNode
            // 
            this.comPNode.Depth = 0;
            this.comPNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPNode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPNode.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPNode.FormattingEnabled = true;
            this.comPNode.Location = new System.Drawing.Point(310, 35);
            this.comPNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPNode.Name = "comPNode";
            this.comPNode.Size = new System.Drawing.Size(250, 25);
            this.comPNode.TabIndex = 210;
            this.comPNode.SelectedIndexChanged += new System.EventHandler(this.comPNode_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Depth = 0;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(566, 38);
            this.label6.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 19);
            this.label6.TabIndex = 211;
            this.label6.Text = "地区：";
            // 
            // comPArea
            // 
            this.comPArea.Depth = 0;
            this.comPArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPArea.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPArea.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPArea.FormattingEnabled = true;
            this.comPArea.Location = new System.Drawing.Point(609, 35);
            this.comPArea.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPArea.Name = "comPArea";
            this.comPArea.Size = new System.Drawing.Size(110, 25);
            this.comPArea.TabIndex = 212;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Depth = 0;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(0, 67);
            this.label7.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 19);
            this.label7.TabIndex = 213;
            this.label7.Text = "类   型：";
            // 
            // comPClassOne
            // 
            this.comPClassOne.Depth = 0;
            this.comPClassOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPClassOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPClassOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPClassOne.FormattingEnabled = true;
            this.comPClassOne.Location = new System.Drawing.Point(54, 64);
            this.comPClassOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPClassOne.Name = "comPClassOne";
            this.comPClassOne.Size = new System.Drawing.Size(102, 25);
            this.comPClassOne.TabIndex = 214;
            this.comPClassOne.SelectedIndexChanged += new System.EventHandler(this.comPClassOne_SelectedIndexChanged);
            // 
            // comPClassTwo
            // 
            this.comPClassTwo.Depth = 0;
            this.comPClassTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPClassTwo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPClassTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPClassTwo.FormattingEnabled = true;
            this.comPClassTwo.Location = new System.Drawing.Point(164, 64);
            this.comPClassTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPClassTwo.Name = "comPClassTwo";
            this.comPClassTwo.Size = new System.Drawing.Size(84, 25);
            this.comPClassTwo.TabIndex = 215;
            this.comPClassTwo.Visible = false;
            this.comPClassTwo.SelectedIndexChanged += new System.EventHandler(this.comPClassTwo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Depth = 0;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(254, 67);
            this.label8.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 19);
            this.label8.TabIndex = 216;
            this.label8.Text = "学  校：";
            // 
            // txtPSchool
            // 
            this.txtPSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPSchool.Depth = 0;
            this.txtPSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPSchool.Hint = "";
            this.txtPSchool.MaxLength = 32767;
            this.txtPSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPSchool.Multiline = false;
            this.txtPSchool.Location = new System.Drawing.Point(310, 64);
            this.txtPSchool.Name = "txtPSchool";
            this.txtPSchool.PasswordChar = '\0';
            this.txtPSchool.ReadOnly = true;
            this.txtPSchool.SelectedText = "";
            this.txtPSchool.SelectionLength = 0;
            this.txtPSchool.SelectionStart = 0;
            this.txtPSchool.Size = new System.Drawing.Size(405, 22);
            this.txtPSchool.TabIndex = 217;
            this.txtPSchool.TabStop = false;
            this.txtPSchool.UseSystemPasswordChar = false;
            this.txtPSchool.WaterMark = "(如已知学校名称，请选择学校)";
            // 
            // btnPSelect
            // 
            this.btnPSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnPSelect.Depth = 0;
            this.btnPSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPSelect.Image = null;
            this.btnPSelect.IsShowBorder = true;
            this.btnPSelect.Location = new System.Drawing.Point(721, 61);
            this.btnPSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPSelect.Name = "btnPSelect";
            this.btnPSelect.Size = new System.Drawing.Size(85, 27);
            this.btnPSelect.TabIndex = 218;
            this.btnPSelect.Text = "选取(&S)";
            this.btnPSelect.UseVisualStyleBackColor = true;
            this.btnPSelect.Click += new System.EventHandler(this.btnPSelect_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Depth = 0;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(0, 96);
            this.label9.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 19);
            this.label9.TabIndex = 219;
            this.label9.Text = "附   件：";
            // 
            // txtPAdditional
            // 
            this.txtPAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPAdditional.Depth = 0;
            this.txtPAdditional.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPAdditional.Hint = "";
            this.txtPAdditional.MaxLength = 150;
            this.txtPAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPAdditional.Multiline = false;
            this.txtPAdditional.Location = new System.Drawing.Point(54, 93);
            this.txtPAdditional.Name = "txtPAdditional";
            this.txtPAdditional.PasswordChar = '\0';
            this.txtPAdditional.ReadOnly = true;
            this.txtPAdditional.SelectedText = "";
            this.txtPAdditional.SelectionLength = 0;
            this.txtPAdditional.SelectionStart = 0;
            this.txtPAdditional.Size = new System.Drawing.Size(661, 22);
            this.txtPAdditional.TabIndex = 220;
            this.txtPAdditional.TabStop = false;
            this.txtPAdditional.UseSystemPasswordChar = false;
            this.txtPAdditional.WaterMark = "请浏览要上传的资源";
            this.txtPAdditional.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtPAdditional_MouseDoubleClick);
            // 
            // btnPBrowse
            // 
            this.btnPBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnPBrowse.Depth = 0;
            this.btnPBrowse.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPBrowse.Image = null;
            this.btnPBrowse.IsShowBorder = true;
            this.btnPBrowse.Location = new System.Drawing.Point(721, 90);
            this.btnPBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPBrowse.Name = "btnPBrowse";
            this.btnPBrowse.Size = new System.Drawing.Size(85, 27);
            this.btnPBrowse.TabIndex = 221;
            this.btnPBrowse.Text = "浏览(&B)";
            this.btnPBrowse.UseVisualStyleBackColor = true;
            this.btnPBrowse.Click += new System.EventHandler(this.btnPBrowse_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Depth = 0;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(0, 125);
            this.label10.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 19);
            this.label10.TabIndex = 222;
            this.label10.Text = "标   题：";
            // 
            // comPTitleClass
            // 
            this.comPTitleClass.Depth = 0;
            this.comPTitleClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPTitleClass.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPTitleClass.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPTitleClass.FormattingEnabled = true;
            this.comPTitleClass.Items.AddRange(new object[] {
            "[标注]",
            "[原创]",
            "[成套]",
            "[整理]",
            "[特约]",
            "[转载]"});
            this.comPTitleClass.Location = new System.Drawing.Point(54, 122);
            this.comPTitleClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPTitleClass.Name = "comPTitleClass";
            this.comPTitleClass.Size = new System.Drawing.Size(102, 25);
            this.comPTitleClass.TabIndex = 223;
            // 
            // txtPTitle
            // 
            this.txtPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPTitle.Depth = 0;
            this.txtPTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPTitle.Hint = "";
            this.txtPTitle.MaxLength = 32767;
            this.txtPTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPTitle.Multiline = false;
            this.txtPTitle.Location = new System.Drawing.Point(163, 123);
            this.txtPTitle.Name = "txtPTitle";
            this.txtPTitle.PasswordChar = '\0';
            this.txtPTitle.ReadOnly = false;
            this.txtPTitle.SelectedText = "";
            this.txtPTitle.SelectionLength = 0;
            this.txtPTitle.SelectionStart = 0;
            this.txtPTitle.Size = new System.Drawing.Size(643, 22);
            this.txtPTitle.TabIndex = 224;
            this.txtPTitle.TabStop = false;
            this.txtPTitle.UseSystemPasswordChar = false;
            this.txtPTitle.WaterMark = "命名规则：（年级上/下 + 科目 + 资源类型-课题 | 年份版本）";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Depth = 0;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(0, 154);
            this.label11.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 19);
            this.label11.TabIndex = 225;
            this.label11.Text = "关键字：";
            // 
            // txtPKeyword
            // 
            this.txtPKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPKeyword.Depth = 0;
            this.txtPKeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPKeyword.Hint = "";
            this.txtPKeyword.MaxLength = 200;
            this.txtPKeyword.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPKeyword.Multiline = false;
            this.txtPKeyword.Location = new System.Drawing.Point(54, 152);
            this.txtPKeyword.Name = "txtPKeyword";
            this.txtPKeyword.PasswordChar = '\0';
            this.txtPKeyword.ReadOnly = false;
            this.txtPKeyword.SelectedText = "";
            this.txtPKeyword.SelectionLength = 0;
            this.txtPKeyword.SelectionStart = 0;
            this.txtPKeyword.Size = new System.Drawing.Size(752, 22);
            this.txtPKeyword.TabIndex = 226;
            this.txtPKeyword.TabStop = false;
            this.txtPKeyword.UseSystemPasswordChar = false;
            this.txtPKeyword.WaterMark = "选填，若填写请至少填写两个[关键字]并用英文\",\"号隔开";
            // 
            // cbSupply
            // 
            this.cbSupply.AutoSize = true;
            this.cbSupply.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSupply.ForeColor = System.Drawing.Color.Red;
            this.cbSupply.Location = new System.Drawing.Point(54, 182);
            this.cbSupply.Name = "cbSupply";
            this.cbSupply.Size = new System.Drawing.Size(51, 21);
            this.cbSupply.TabIndex = 227;
            this.cbSupply.Text = "特供";
            this.cbSupply.UseVisualStyleBackColor = true;
            this.cbSupply.CheckedChanged += new System.EventHandler(this.cbSupply_CheckedChanged);
            // 
            // cbBoutique
            // 
            this.cbBoutique.AutoSize = true;
            this.cbBoutique.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBoutique.ForeColor = System.Drawing.Color.Red;
            this.cbBoutique.Location = new System.Drawing.Point(110, 182);
            this.cbBoutique.Name = "cbBoutique";
            this.cbBoutique.Size = new System.Drawing.Size(51, 21);
            this.cbBoutique.TabIndex = 228;
            this.cbBoutique.Text = "精品";
            this.cbBoutique.UseVisualStyleBackColor = true;
            this.cbBoutique.CheckedChanged += new System.EventHandler(this.cbBoutique_CheckedChanged);
            // 
            // cbPToM
            // 
            this.cbPToM.AutoSize = true;
            this.cbPToM.Location = new System.Drawing.Point(166, 182);
            this.cbPToM.Name = "cbPToM";
            this.cbPToM.Size = new System.Drawing.Size(51, 21);
            this.cbPToM.TabIndex = 229;
            this.cbPToM.Text = "小升初";
            this.cbPToM.UseVisualStyleBackColor = true;
            // 
            // cbAnonymous
            // 
            this.cbAnonymous.AutoSize = true;
            this.cbAnonymous.Location = new System.Drawing.Point(230, 182);
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.Size = new System.Drawing.Size(51, 21);
            this.cbAnonymous.TabIndex = 230;
            this.cbAnonymous.Text = "匿名";
            this.cbAnonymous.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Depth = 0;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(290, 183);
            this.label12.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 19);
            this.label12.TabIndex = 231;
            this.label12.Text = "上传者：";
            // 
            // txtUser
            // 
            this.txtUser.Depth = 0;
            this.txtUser.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser.Hint = "";
            this.txtUser.MaxLength = 32767;
            this.txtUser.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtUser.Multiline = false;
            this.txtUser.Location = new System.Drawing.Point(346, 181);
            this.txtUser.Name = "txtUser";
            this.txtUser.PasswordChar = '\0';
            this.txtUser.ReadOnly = false;
            this.txtUser.SelectedText = "";
            this.txtUser.SelectionLength = 0;
            this.txtUser.SelectionStart = 0;
            this.txtUser.Size = new System.Drawing.Size(120, 22);
            this.txtUser.TabIndex = 232;
            this.txtUser.TabStop = false;
            this.txtUser.UseSystemPasswordChar = false;
            this.txtUser.WaterMark = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Depth = 0;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(474, 183);
            this.label13.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 19);
            this.label13.TabIndex = 233;
            this.label13.Text = "审核人：";
            // 
            // txtCensor
            // 
            this.txtCensor.Depth = 0;
            this.txtCensor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCensor.Hint = "";
            this.txtCensor.MaxLength = 32767;
            this.txtCensor.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtCensor.Multiline = false;
            this.txtCensor.Location = new System.Drawing.Point(530, 181);
            this.txtCensor.Name = "txtCensor";
            this.txtCensor.PasswordChar = '\0';
            this.txtCensor.ReadOnly = false;
            this.txtCensor.SelectedText = "";
            this.txtCensor.SelectionLength = 0;
            this.txtCensor.SelectionStart = 0;
            this.txtCensor.Size = new System.Drawing.Size(120, 22);
            this.txtCensor.TabIndex = 234;
            this.txtCensor.TabStop = false;
            this.txtCensor.UseSystemPasswordChar = false;
            this.txtCensor.WaterMark = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Depth = 0;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(0, 212);
            this.label14.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 19);
            this.label14.TabIndex = 235;
            this.label14.Text = "点   数：";
            // 
            // txtPoint
            // 
            this.txtPoint.RegexEnable = true;
            this.txtPoint.RegexValue = "^\\d*(?:.\\d{0,2})?$";
            this.txtPoint.Location = new System.Drawing.Point(54, 210);
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.Size = new System.Drawing.Size(50, 21);
            this.txtPoint.TabIndex = 236;
            this.txtPoint.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Depth = 0;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.Location = new System.Drawing.Point(110, 212);
            this.label15.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 19);
            this.label15.TabIndex = 237;
            this.label15.Text = "储值：";
            // 
            // txtMoney
            // 
            this.txtMoney.RegexEnable = true;
            this.txtMoney.RegexValue = "^\\d*(?:.\\d{0,2})?$";
            this.txtMoney.Location = new System.Drawing.Point(152, 210);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(50, 21);
            this.txtMoney.TabIndex = 238;
            this.txtMoney.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Depth = 0;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(208, 212);
            this.label16.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 19);
            this.label16.TabIndex = 239;
            this.label16.Text = "回扣率：";
            // 
            // txtMoneyRate
            // 
            this.txtMoneyRate.RegexEnable = true;
            this.txtMoneyRate.RegexValue = "^\\d{0,2}$";
            this.txtMoneyRate.Location = new System.Drawing.Point(262, 210);
            this.txtMoneyRate.Name = "txtMoneyRate";
            this.txtMoneyRate.Size = new System.Drawing.Size(40, 21);
            this.txtMoneyRate.TabIndex = 240;
            this.txtMoneyRate.Text = "50";
            // 
            // cbTP
            // 
            this.cbTP.AutoSize = true;
            this.cbTP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTP.ForeColor = System.Drawing.Color.Red;
            this.cbTP.Location = new System.Drawing.Point(320, 210);
            this.cbTP.Name = "cbTP";
            this.cbTP.Size = new System.Drawing.Size(51, 21);
            this.cbTP.TabIndex = 241;
            this.cbTP.Text = "第三方";
            this.cbTP.UseVisualStyleBackColor = true;
            this.cbTP.CheckedChanged += new System.EventHandler(this.cbTP_CheckedChanged);
            // 
            // labTPMoney
            // 
            this.labTPMoney.AutoSize = true;
            this.labTPMoney.BackColor = System.Drawing.Color.Transparent;
            this.labTPMoney.Depth = 0;
            this.labTPMoney.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labTPMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labTPMoney.Location = new System.Drawing.Point(390, 212);
            this.labTPMoney.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPMoney.Name = "labTPMoney";
            this.labTPMoney.Size = new System.Drawing.Size(45, 19);
            this.labTPMoney.TabIndex = 242;
            this.labTPMoney.Text = "现金：";
            // 
            // txtRealMoney
            // 
            this.txtRealMoney.RegexEnable = true;
            this.txtRealMoney.RegexValue = "^\\d*(?:.\\d{0,2})?$";
            this.txtRealMoney.Location = new System.Drawing.Point(432, 210);
            this.txtRealMoney.Name = "txtRealMoney";
            this.txtRealMoney.Size = new System.Drawing.Size(50, 21);
            this.txtRealMoney.TabIndex = 243;
            this.txtRealMoney.Text = "0";
            // 
            // labTPRate
            // 
            this.labTPRate.AutoSize = true;
            this.labTPRate.BackColor = System.Drawing.Color.Transparent;
            this.labTPRate.Depth = 0;
            this.labTPRate.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labTPRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labTPRate.Location = new System.Drawing.Point(488, 212);
            this.labTPRate.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPRate.Name = "labTPRate";
            this.labTPRate.Size = new System.Drawing.Size(56, 19);
            this.labTPRate.TabIndex = 244;
            this.labTPRate.Text = "回扣率：";
            // 
            // txtRealMoneyRate
            // 
            this.txtRealMoneyRate.RegexEnable = true;
            this.txtRealMoneyRate.RegexValue = "^\\d{0,2}$";
            this.txtRealMoneyRate.Location = new System.Drawing.Point(542, 210);
            this.txtRealMoneyRate.Name = "txtRealMoneyRate";
            this.txtRealMoneyRate.Size = new System.Drawing.Size(40, 21);
            this.txtRealMoneyRate.TabIndex = 245;
            this.txtRealMoneyRate.Text = "0";
            // 
            // labTPYear
            // 
            this.labTPYear.AutoSize = true;
            this.labTPYear.BackColor = System.Drawing.Color.Transparent;
            this.labTPYear.Depth = 0;
            this.labTPYear.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labTPYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labTPYear.Location = new System.Drawing.Point(588, 212);
            this.labTPYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPYear.Name = "labTPYear";
            this.labTPYear.Size = new System.Drawing.Size(45, 19);
            this.labTPYear.TabIndex = 246;
            this.labTPYear.Text = "年限：";
            // 
            // txtTPYear
            // 
            this.txtTPYear.RegexEnable = true;
            this.txtTPYear.RegexValue = "^\\d{0,2}$";
            this.txtTPYear.Location = new System.Drawing.Point(630, 210);
            this.txtTPYear.Name = "txtTPYear";
            this.txtTPYear.Size = new System.Drawing.Size(40, 21);
            this.txtTPYear.TabIndex = 247;
            this.txtTPYear.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(0, 242);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 19);
            this.label17.TabIndex = 248;
            this.label17.Text = "简   介：";
            // 
            // rtbPContent
            // 
            this.rtbPContent.AllowDrop = true;
            this.rtbPContent.AutoWordSelection = true;
            this.rtbPContent.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.rtbPContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPContent.Depth = 0;
            this.rtbPContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.rtbPContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rtbPContent.MaxLength = 9999999;
            this.rtbPContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbPContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbPContent.Location = new System.Drawing.Point(1, 1);
            this.rtbPContent.Name = "rtbPContent";
            this.rtbPContent.Size = new System.Drawing.Size(664, 114);
            this.rtbPContent.TabIndex = 249;
            this.rtbPContent.WaterMark = "可直接拖拽文件至简介框，自动获取简介。|||简介需要不少于50字不多于800字。";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbPContent);
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Location = new System.Drawing.Point(54, 240);
            this.panBorder.Name = "panBorder";
            this.panBorder.Size = new System.Drawing.Size(666, 116);
            this.panBorder.TabIndex = 250;
            // 
            // cbFill
            // 
            this.cbFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFill.AutoSize = true;
            this.cbFill.Checked = true;
            this.cbFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFill.Location = new System.Drawing.Point(725, 246);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(51, 21);
            this.cbFill.TabIndex = 251;
            this.cbFill.Text = "获取简介";
            this.cbFill.UseVisualStyleBackColor = true;
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(725, 270);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(51, 21);
            this.cbReadContentNonOle.TabIndex = 252;
            this.cbReadContentNonOle.Text = "快速读取";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            // 
            // btnPAdd
            // 
            this.btnPAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnPAdd.Depth = 0;
            this.btnPAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPAdd.Image = null;
            this.btnPAdd.IsShowBorder = true;
            this.btnPAdd.Location = new System.Drawing.Point(721, 300);
            this.btnPAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPAdd.Name = "btnPAdd";
            this.btnPAdd.Size = new System.Drawing.Size(85, 27);
            this.btnPAdd.TabIndex = 253;
            this.btnPAdd.Text = "加入清单(&A)";
            this.btnPAdd.UseVisualStyleBackColor = true;
            this.btnPAdd.Click += new System.EventHandler(this.btnPAdd_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.Depth = 0;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUpload.Image = null;
            this.btnUpload.IsShowBorder = true;
            this.btnUpload.Location = new System.Drawing.Point(721, 330);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(85, 27);
            this.btnUpload.TabIndex = 254;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // FrmEditorPrimary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(811, 362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comPSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comPColumn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comPVersion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comPGrade);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comPChapter);
            this.Controls.Add(this.comPNode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comPArea);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comPClassOne);
            this.Controls.Add(this.comPClassTwo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPSchool);
            this.Controls.Add(this.btnPSelect);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPAdditional);
            this.Controls.Add(this.btnPBrowse);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comPTitleClass);
            this.Controls.Add(this.txtPTitle);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPKeyword);
            this.Controls.Add(this.cbSupply);
            this.Controls.Add(this.cbBoutique);
            this.Controls.Add(this.cbPToM);
            this.Controls.Add(this.cbAnonymous);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtCensor);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPoint);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtMoneyRate);
            this.Controls.Add(this.cbTP);
            this.Controls.Add(this.labTPMoney);
            this.Controls.Add(this.txtRealMoney);
            this.Controls.Add(this.labTPRate);
            this.Controls.Add(this.txtRealMoneyRate);
            this.Controls.Add(this.labTPYear);
            this.Controls.Add(this.txtTPYear);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.cbFill);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.btnPAdd);
            this.Controls.Add(this.btnUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorPrimary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmEditorPrimary_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmEditorPrimary_DragEnter);
            this.panBorder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GALBEZO.Beautify.FastLabel label1;
        private GALBEZO.Beautify.ComboBoxLight comPSubject;
        private GALBEZO.Beautify.FastLabel label2;
        private GALBEZO.Beautify.ComboBoxLight comPColumn;
        private GALBEZO.Beautify.FastLabel label3;
        private GALBEZO.Beautify.ComboBoxLight comPVersion;
        private GALBEZO.Beautify.FastLabel label4;
        private GALBEZO.Beautify.ComboBoxLight comPGrade;
        private GALBEZO.Beautify.FastLabel label5;
        private GALBEZO.Beautify.ComboBoxLight comPChapter;
        private GALBEZO.Beautify.ComboBoxLight comPNode;
        private GALBEZO.Beautify.FastLabel label6;
        private GALBEZO.Beautify.ComboBoxLight comPArea;
        private GALBEZO.Beautify.FastLabel label7;
        private GALBEZO.Beautify.ComboBoxLight comPClassOne;
        private GALBEZO.Beautify.ComboBoxLight comPClassTwo;
        private GALBEZO.Beautify.FastLabel label8;
        private GALBEZO.Beautify.MainTextBox txtPSchool;
        private GALBEZO.Beautify.LightButton btnPSelect;
        private GALBEZO.Beautify.FastLabel label9;
        private GALBEZO.Beautify.MainTextBox txtPAdditional;
        private GALBEZO.Beautify.LightButton btnPBrowse;
        private GALBEZO.Beautify.FastLabel label10;
        private GALBEZO.Beautify.ComboBoxLight comPTitleClass;
        private GALBEZO.Beautify.MainTextBox txtPTitle;
        private GALBEZO.Beautify.FastLabel label11;
        private GALBEZO.Beautify.MainTextBox txtPKeyword;
        private System.Windows.Forms.CheckBox cbSupply;
        private System.Windows.Forms.CheckBox cbBoutique;
        private System.Windows.Forms.CheckBox cbPToM;
        private System.Windows.Forms.CheckBox cbAnonymous;
        private GALBEZO.Beautify.FastLabel label12;
        private GALBEZO.Beautify.MainTextBox txtUser;
        private GALBEZO.Beautify.FastLabel label13;
        private GALBEZO.Beautify.MainTextBox txtCensor;
        private GALBEZO.Beautify.FastLabel label14;
        private GALBEZO.Beautify.NumberTextBox txtPoint;
        private GALBEZO.Beautify.FastLabel label15;
        private GALBEZO.Beautify.NumberTextBox txtMoney;
        private GALBEZO.Beautify.FastLabel label16;
        private GALBEZO.Beautify.NumberTextBox txtMoneyRate;
        private System.Windows.Forms.CheckBox cbTP;
        private GALBEZO.Beautify.FastLabel labTPMoney;
        private GALBEZO.Beautify.NumberTextBox txtRealMoney;
        private GALBEZO.Beautify.FastLabel labTPRate;
        private GALBEZO.Beautify.NumberTextBox txtRealMoneyRate;
        private GALBEZO.Beautify.FastLabel labTPYear;
        private GALBEZO.Beautify.NumberTextBox txtTPYear;
        private GALBEZO.Beautify.FastLabel label17;
        private GALBEZO.Beautify.RichTextBoxLight rtbPContent;
        private System.Windows.Forms.Panel panBorder;
        private System.Windows.Forms.CheckBox cbFill;
        private System.Windows.Forms.CheckBox cbReadContentNonOle;
        private GALBEZO.Beautify.LightButton btnPAdd;
        private GALBEZO.Beautify.LightButton btnUpload;
    }
}
