namespace GALBEZO.View
{
    partial class FrmSupportMiddle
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
            this.comMSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.comMGrade = new GALBEZO.Beautify.ComboBoxLight();
            this.label3 = new GALBEZO.Beautify.FastLabel();
            this.comMClass = new GALBEZO.Beautify.ComboBoxLight();
            this.label4 = new GALBEZO.Beautify.FastLabel();
            this.comMYear = new GALBEZO.Beautify.ComboBoxLight();
            this.label5 = new GALBEZO.Beautify.FastLabel();
            this.comMChapter = new GALBEZO.Beautify.ComboBoxLight();
            this.comMNode = new GALBEZO.Beautify.ComboBoxLight();
            this.label6 = new GALBEZO.Beautify.FastLabel();
            this.comMArea = new GALBEZO.Beautify.ComboBoxLight();
            this.label7 = new GALBEZO.Beautify.FastLabel();
            this.comMClassOne = new GALBEZO.Beautify.ComboBoxLight();
            this.comMClassTwo = new GALBEZO.Beautify.ComboBoxLight();
            this.label8 = new GALBEZO.Beautify.FastLabel();
            this.comMPoint = new GALBEZO.Beautify.ComboBoxLight();
            this.label9 = new GALBEZO.Beautify.FastLabel();
            this.txtMSchool = new GALBEZO.Beautify.MainTextBox();
            this.btnMSelect = new GALBEZO.Beautify.LightButton();
            this.label10 = new GALBEZO.Beautify.FastLabel();
            this.txtMAdditional = new GALBEZO.Beautify.MainTextBox();
            this.btnMBrowse = new GALBEZO.Beautify.LightButton();
            this.label11 = new GALBEZO.Beautify.FastLabel();
            this.comMTitleClass = new GALBEZO.Beautify.ComboBoxLight();
            this.comMTitle = new GALBEZO.Beautify.MainTextBox();
            this.cbSchool = new System.Windows.Forms.CheckBox();
            this.cbSupply = new System.Windows.Forms.CheckBox();
            this.cbSelfCommand = new System.Windows.Forms.CheckBox();
            this.cbNewExam = new System.Windows.Forms.CheckBox();
            this.cbAnswer = new System.Windows.Forms.CheckBox();
            this.cbAnalyze = new System.Windows.Forms.CheckBox();
            this.cbDoc = new System.Windows.Forms.CheckBox();
            this.cbImg = new System.Windows.Forms.CheckBox();
            this.label12 = new GALBEZO.Beautify.FastLabel();
            this.txtPoint = new GALBEZO.Beautify.NumberTextBox();
            this.label13 = new GALBEZO.Beautify.FastLabel();
            this.txtUser = new GALBEZO.Beautify.MainTextBox();
            this.label14 = new GALBEZO.Beautify.FastLabel();
            this.rtbMContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.panBorder = new System.Windows.Forms.Panel();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.btnMAdd = new GALBEZO.Beautify.LightButton();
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
            // comMSubject
            // 
            this.comMSubject.Depth = 0;
            this.comMSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMSubject.FormattingEnabled = true;
            this.comMSubject.Location = new System.Drawing.Point(54, 6);
            this.comMSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMSubject.Name = "comMSubject";
            this.comMSubject.Size = new System.Drawing.Size(102, 25);
            this.comMSubject.TabIndex = 201;
            this.comMSubject.SelectedIndexChanged += new System.EventHandler(this.comMSubject_SelectedIndexChanged);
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
            this.label2.Text = "年级：";
            // 
            // comMGrade
            // 
            this.comMGrade.Depth = 0;
            this.comMGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMGrade.FormattingEnabled = true;
            this.comMGrade.Location = new System.Drawing.Point(203, 6);
            this.comMGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMGrade.Name = "comMGrade";
            this.comMGrade.Size = new System.Drawing.Size(90, 25);
            this.comMGrade.TabIndex = 203;
            this.comMGrade.SelectedIndexChanged += new System.EventHandler(this.comMGrade_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Depth = 0;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(297, 9);
            this.label3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 19);
            this.label3.TabIndex = 204;
            this.label3.Text = "教材：";
            // 
            // comMClass
            // 
            this.comMClass.Depth = 0;
            this.comMClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClass.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClass.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClass.FormattingEnabled = true;
            this.comMClass.Location = new System.Drawing.Point(340, 6);
            this.comMClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClass.Name = "comMClass";
            this.comMClass.Size = new System.Drawing.Size(200, 25);
            this.comMClass.TabIndex = 205;
            this.comMClass.SelectedIndexChanged += new System.EventHandler(this.comMClass_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Depth = 0;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(546, 9);
            this.label4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 19);
            this.label4.TabIndex = 206;
            this.label4.Text = "年份：";
            // 
            // comMYear
            // 
            this.comMYear.Depth = 0;
            this.comMYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMYear.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMYear.FormattingEnabled = true;
            this.comMYear.Location = new System.Drawing.Point(589, 6);
            this.comMYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMYear.Name = "comMYear";
            this.comMYear.Size = new System.Drawing.Size(70, 25);
            this.comMYear.TabIndex = 207;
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
            // comMChapter
            // 
            this.comMChapter.Depth = 0;
            this.comMChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMChapter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMChapter.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMChapter.FormattingEnabled = true;
            this.comMChapter.Location = new System.Drawing.Point(54, 35);
            this.comMChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMChapter.Name = "comMChapter";
            this.comMChapter.Size = new System.Drawing.Size(250, 25);
            this.comMChapter.TabIndex = 209;
            this.comMChapter.SelectedIndexChanged += new System.EventHandler(this.comMChapter_SelectedIndexChanged);
            // 
            // comMNode
            // 
            this.comMNode.Depth = 0;
            this.comMNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMNode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMNode.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMNode.FormattingEnabled = true;
            this.comMNode.Location = new System.Drawing.Point(310, 35);
            this.comMNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMNode.Name = "comMNode";
            this.comMNode.Size = new System.Drawing.Size(250, 25);
            this.comMNode.TabIndex = 210;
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
            // comMArea
            // 
            this.comMArea.Depth = 0;
            this.comMArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMArea.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMArea.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMArea.FormattingEnabled = true;
            this.comMArea.Location = new System.Drawing.Point(609, 35);
            this.comMArea.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMArea.Name = "comMArea";
            this.comMArea.Size = new System.Drawing.Size(110, 25);
            this.comMArea.TabIndex = 212;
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
            // comMClassOne
            // 
            this.comMClassOne.Depth = 0;
            this.comMClassOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassOne.FormattingEnabled = true;
            this.comMClassOne.Location = new System.Drawing.Point(54, 64);
            this.comMClassOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassOne.Name = "comMClassOne";
            this.comMClassOne.Size = new System.Drawing.Size(102, 25);
            this.comMClassOne.TabIndex = 214;
            this.comMClassOne.SelectedIndexChanged += new System.EventHandler(this.comMClassOne_SelectedIndexChanged);
            // 
            // comMClassTwo
            // 
            this.comMClassTwo.Depth = 0;
            this.comMClassTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassTwo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassTwo.FormattingEnabled = true;
            this.comMClassTwo.Location = new System.Drawing.Point(164, 64);
            this.comMClassTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassTwo.Name = "comMClassTwo";
            this.comMClassTwo.Size = new System.Drawing.Size(84, 25);
            this.comMClassTwo.TabIndex = 215;
            this.comMClassTwo.Visible = false;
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
            this.label8.Text = "知识点：";
            // 
            // comMPoint
            // 
            this.comMPoint.Depth = 0;
            this.comMPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMPoint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMPoint.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMPoint.FormattingEnabled = true;
            this.comMPoint.Location = new System.Drawing.Point(310, 64);
            this.comMPoint.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMPoint.Name = "comMPoint";
            this.comMPoint.Size = new System.Drawing.Size(250, 25);
            this.comMPoint.TabIndex = 217;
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
            this.label9.TabIndex = 218;
            this.label9.Text = "学   校：";
            // 
            // txtMSchool
            // 
            this.txtMSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMSchool.Depth = 0;
            this.txtMSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMSchool.Hint = "";
            this.txtMSchool.MaxLength = 32767;
            this.txtMSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMSchool.Multiline = false;
            this.txtMSchool.Location = new System.Drawing.Point(54, 93);
            this.txtMSchool.Name = "txtMSchool";
            this.txtMSchool.PasswordChar = '\0';
            this.txtMSchool.ReadOnly = true;
            this.txtMSchool.SelectedText = "";
            this.txtMSchool.SelectionLength = 0;
            this.txtMSchool.SelectionStart = 0;
            this.txtMSchool.Size = new System.Drawing.Size(661, 22);
            this.txtMSchool.TabIndex = 219;
            this.txtMSchool.TabStop = false;
            this.txtMSchool.UseSystemPasswordChar = false;
            this.txtMSchool.WaterMark = "(如已知学校名称，请选择学校)";
            // 
            // btnMSelect
            // 
            this.btnMSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnMSelect.Depth = 0;
            this.btnMSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMSelect.Image = null;
            this.btnMSelect.IsShowBorder = true;
            this.btnMSelect.Location = new System.Drawing.Point(721, 90);
            this.btnMSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMSelect.Name = "btnMSelect";
            this.btnMSelect.Size = new System.Drawing.Size(85, 27);
            this.btnMSelect.TabIndex = 220;
            this.btnMSelect.Text = "选取(&S)";
            this.btnMSelect.UseVisualStyleBackColor = true;
            this.btnMSelect.Click += new System.EventHandler(this.btnMSelect_Click);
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
            this.label10.TabIndex = 221;
            this.label10.Text = "附   件：";
            // 
            // txtMAdditional
            // 
            this.txtMAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMAdditional.Depth = 0;
            this.txtMAdditional.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMAdditional.Hint = "";
            this.txtMAdditional.MaxLength = 150;
            this.txtMAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMAdditional.Multiline = false;
            this.txtMAdditional.Location = new System.Drawing.Point(54, 122);
            this.txtMAdditional.Name = "txtMAdditional";
            this.txtMAdditional.PasswordChar = '\0';
            this.txtMAdditional.ReadOnly = true;
            this.txtMAdditional.SelectedText = "";
            this.txtMAdditional.SelectionLength = 0;
            this.txtMAdditional.SelectionStart = 0;
            this.txtMAdditional.Size = new System.Drawing.Size(661, 22);
            this.txtMAdditional.TabIndex = 222;
            this.txtMAdditional.TabStop = false;
            this.txtMAdditional.UseSystemPasswordChar = false;
            this.txtMAdditional.WaterMark = "请浏览要上传的资源";
            this.txtMAdditional.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtMAdditional_MouseDoubleClick);
            // 
            // btnMBrowse
            // 
            this.btnMBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnMBrowse.Depth = 0;
            this.btnMBrowse.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMBrowse.Image = null;
            this.btnMBrowse.IsShowBorder = true;
            this.btnMBrowse.Location = new System.Drawing.Point(721, 119);
            this.btnMBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMBrowse.Name = "btnMBrowse";
            this.btnMBrowse.Size = new System.Drawing.Size(85, 27);
            this.btnMBrowse.TabIndex = 223;
            this.btnMBrowse.Text = "浏览(&B)";
            this.btnMBrowse.UseVisualStyleBackColor = true;
            this.btnMBrowse.Click += new System.EventHandler(this.btnMBrowse_Click);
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
            this.label11.Size = new System.Drawing.Size(60, 19);
            this.label11.TabIndex = 224;
            this.label11.Text = "标   题：";
            // 
            // comMTitleClass
            // 
            this.comMTitleClass.Depth = 0;
            this.comMTitleClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMTitleClass.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMTitleClass.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMTitleClass.FormattingEnabled = true;
            this.comMTitleClass.Items.AddRange(new object[] {
            "[标注]",
            "[原创]",
            "[成套]",
            "[整理]",
            "[特约]",
            "[转载]"});
            this.comMTitleClass.Location = new System.Drawing.Point(54, 151);
            this.comMTitleClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitleClass.Name = "comMTitleClass";
            this.comMTitleClass.Size = new System.Drawing.Size(102, 25);
            this.comMTitleClass.TabIndex = 225;
            // 
            // comMTitle
            // 
            this.comMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMTitle.Depth = 0;
            this.comMTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comMTitle.Hint = "";
            this.comMTitle.MaxLength = 32767;
            this.comMTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitle.Multiline = false;
            this.comMTitle.Location = new System.Drawing.Point(163, 152);
            this.comMTitle.Name = "comMTitle";
            this.comMTitle.PasswordChar = '\0';
            this.comMTitle.ReadOnly = false;
            this.comMTitle.SelectedText = "";
            this.comMTitle.SelectionLength = 0;
            this.comMTitle.SelectionStart = 0;
            this.comMTitle.Size = new System.Drawing.Size(643, 22);
            this.comMTitle.TabIndex = 226;
            this.comMTitle.TabStop = false;
            this.comMTitle.UseSystemPasswordChar = false;
            this.comMTitle.WaterMark = "命名规则：（年级上/下 + 科目 + 资源类型-课题 | 年份版本）";
            // 
            // cbSchool
            // 
            this.cbSchool.AutoSize = true;
            this.cbSchool.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSchool.ForeColor = System.Drawing.Color.Red;
            this.cbSchool.Location = new System.Drawing.Point(54, 182);
            this.cbSchool.Name = "cbSchool";
            this.cbSchool.Size = new System.Drawing.Size(65, 21);
            this.cbSchool.TabIndex = 227;
            this.cbSchool.Text = "网校通";
            this.cbSchool.UseVisualStyleBackColor = true;
            this.cbSchool.CheckedChanged += new System.EventHandler(this.cbSchool_CheckedChanged);
            // 
            // cbSupply
            // 
            this.cbSupply.AutoSize = true;
            this.cbSupply.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSupply.ForeColor = System.Drawing.Color.Red;
            this.cbSupply.Location = new System.Drawing.Point(124, 182);
            this.cbSupply.Name = "cbSupply";
            this.cbSupply.Size = new System.Drawing.Size(51, 21);
            this.cbSupply.TabIndex = 228;
            this.cbSupply.Text = "特供";
            this.cbSupply.UseVisualStyleBackColor = true;
            this.cbSupply.CheckedChanged += new System.EventHandler(this.cbSupply_CheckedChanged);
            // 
            // cbSelfCommand
            // 
            this.cbSelfCommand.AutoSize = true;
            this.cbSelfCommand.Location = new System.Drawing.Point(180, 182);
            this.cbSelfCommand.Name = "cbSelfCommand";
            this.cbSelfCommand.Size = new System.Drawing.Size(84, 21);
            this.cbSelfCommand.TabIndex = 229;
            this.cbSelfCommand.Text = "学科网自制";
            this.cbSelfCommand.UseVisualStyleBackColor = true;
            // 
            // cbNewExam
            // 
            this.cbNewExam.AutoSize = true;
            this.cbNewExam.Location = new System.Drawing.Point(268, 182);
            this.cbNewExam.Name = "cbNewExam";
            this.cbNewExam.Size = new System.Drawing.Size(60, 21);
            this.cbNewExam.TabIndex = 230;
            this.cbNewExam.Text = "新高考";
            this.cbNewExam.UseVisualStyleBackColor = true;
            // 
            // cbAnswer
            // 
            this.cbAnswer.AutoSize = true;
            this.cbAnswer.Location = new System.Drawing.Point(332, 182);
            this.cbAnswer.Name = "cbAnswer";
            this.cbAnswer.Size = new System.Drawing.Size(51, 21);
            this.cbAnswer.TabIndex = 231;
            this.cbAnswer.Text = "答案";
            this.cbAnswer.UseVisualStyleBackColor = true;
            // 
            // cbAnalyze
            // 
            this.cbAnalyze.AutoSize = true;
            this.cbAnalyze.Location = new System.Drawing.Point(386, 182);
            this.cbAnalyze.Name = "cbAnalyze";
            this.cbAnalyze.Size = new System.Drawing.Size(51, 21);
            this.cbAnalyze.TabIndex = 232;
            this.cbAnalyze.Text = "解析";
            this.cbAnalyze.UseVisualStyleBackColor = true;
            // 
            // cbDoc
            // 
            this.cbDoc.AutoSize = true;
            this.cbDoc.Location = new System.Drawing.Point(440, 182);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(51, 21);
            this.cbDoc.TabIndex = 233;
            this.cbDoc.Text = "文档";
            this.cbDoc.UseVisualStyleBackColor = true;
            this.cbDoc.CheckedChanged += new System.EventHandler(this.cbDoc_CheckedChanged);
            // 
            // cbImg
            // 
            this.cbImg.AutoSize = true;
            this.cbImg.Location = new System.Drawing.Point(494, 182);
            this.cbImg.Name = "cbImg";
            this.cbImg.Size = new System.Drawing.Size(51, 21);
            this.cbImg.TabIndex = 234;
            this.cbImg.Text = "图片";
            this.cbImg.UseVisualStyleBackColor = true;
            this.cbImg.CheckedChanged += new System.EventHandler(this.cbImg_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Depth = 0;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(0, 212);
            this.label12.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 19);
            this.label12.TabIndex = 235;
            this.label12.Text = "点   数：";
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
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Depth = 0;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(110, 212);
            this.label13.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 19);
            this.label13.TabIndex = 237;
            this.label13.Text = "上传者：";
            // 
            // txtUser
            // 
            this.txtUser.Depth = 0;
            this.txtUser.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUser.Hint = "";
            this.txtUser.MaxLength = 32767;
            this.txtUser.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtUser.Multiline = false;
            this.txtUser.Location = new System.Drawing.Point(166, 210);
            this.txtUser.Name = "txtUser";
            this.txtUser.PasswordChar = '\0';
            this.txtUser.ReadOnly = false;
            this.txtUser.SelectedText = "";
            this.txtUser.SelectionLength = 0;
            this.txtUser.SelectionStart = 0;
            this.txtUser.Size = new System.Drawing.Size(140, 22);
            this.txtUser.TabIndex = 238;
            this.txtUser.TabStop = false;
            this.txtUser.UseSystemPasswordChar = false;
            this.txtUser.WaterMark = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Depth = 0;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(0, 242);
            this.label14.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 19);
            this.label14.TabIndex = 239;
            this.label14.Text = "简   介：";
            // 
            // rtbMContent
            // 
            this.rtbMContent.AllowDrop = true;
            this.rtbMContent.AutoWordSelection = true;
            this.rtbMContent.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.rtbMContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMContent.Depth = 0;
            this.rtbMContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.rtbMContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rtbMContent.MaxLength = 9999999;
            this.rtbMContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbMContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbMContent.Location = new System.Drawing.Point(1, 1);
            this.rtbMContent.Name = "rtbMContent";
            this.rtbMContent.Size = new System.Drawing.Size(664, 114);
            this.rtbMContent.TabIndex = 240;
            this.rtbMContent.WaterMark = "可直接拖拽文件至简介框，自动获取简介。|||简介需要不少于50字不多于800字。";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbMContent);
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Location = new System.Drawing.Point(54, 240);
            this.panBorder.Name = "panBorder";
            this.panBorder.Size = new System.Drawing.Size(666, 116);
            this.panBorder.TabIndex = 241;
            // 
            // cbFill
            // 
            this.cbFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFill.AutoSize = true;
            this.cbFill.Checked = true;
            this.cbFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFill.Location = new System.Drawing.Point(725, 246);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(72, 21);
            this.cbFill.TabIndex = 242;
            this.cbFill.Text = "获取简介";
            this.cbFill.UseVisualStyleBackColor = true;
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(725, 270);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(72, 21);
            this.cbReadContentNonOle.TabIndex = 243;
            this.cbReadContentNonOle.Text = "快速读取";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            // 
            // btnMAdd
            // 
            this.btnMAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnMAdd.Depth = 0;
            this.btnMAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMAdd.Image = null;
            this.btnMAdd.IsShowBorder = true;
            this.btnMAdd.Location = new System.Drawing.Point(721, 300);
            this.btnMAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMAdd.Name = "btnMAdd";
            this.btnMAdd.Size = new System.Drawing.Size(85, 27);
            this.btnMAdd.TabIndex = 244;
            this.btnMAdd.Text = "加入清单(&A)";
            this.btnMAdd.UseVisualStyleBackColor = true;
            this.btnMAdd.Click += new System.EventHandler(this.btnMAdd_Click);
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
            this.btnUpload.TabIndex = 245;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // FrmSupportMiddle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(811, 362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comMSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comMGrade);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comMClass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comMYear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comMChapter);
            this.Controls.Add(this.comMNode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comMArea);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comMClassOne);
            this.Controls.Add(this.comMClassTwo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comMPoint);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMSchool);
            this.Controls.Add(this.btnMSelect);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMAdditional);
            this.Controls.Add(this.btnMBrowse);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comMTitleClass);
            this.Controls.Add(this.comMTitle);
            this.Controls.Add(this.cbSchool);
            this.Controls.Add(this.cbSupply);
            this.Controls.Add(this.cbSelfCommand);
            this.Controls.Add(this.cbNewExam);
            this.Controls.Add(this.cbAnswer);
            this.Controls.Add(this.cbAnalyze);
            this.Controls.Add(this.cbDoc);
            this.Controls.Add(this.cbImg);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPoint);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.cbFill);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.btnMAdd);
            this.Controls.Add(this.btnUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSupportMiddle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmSupportMiddle_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmSupportMiddle_DragEnter);
            this.panBorder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GALBEZO.Beautify.FastLabel label1;
        private GALBEZO.Beautify.ComboBoxLight comMSubject;
        private GALBEZO.Beautify.FastLabel label2;
        private GALBEZO.Beautify.ComboBoxLight comMGrade;
        private GALBEZO.Beautify.FastLabel label3;
        private GALBEZO.Beautify.ComboBoxLight comMClass;
        private GALBEZO.Beautify.FastLabel label4;
        private GALBEZO.Beautify.ComboBoxLight comMYear;
        private GALBEZO.Beautify.FastLabel label5;
        private GALBEZO.Beautify.ComboBoxLight comMChapter;
        private GALBEZO.Beautify.ComboBoxLight comMNode;
        private GALBEZO.Beautify.FastLabel label6;
        private GALBEZO.Beautify.ComboBoxLight comMArea;
        private GALBEZO.Beautify.FastLabel label7;
        private GALBEZO.Beautify.ComboBoxLight comMClassOne;
        private GALBEZO.Beautify.ComboBoxLight comMClassTwo;
        private GALBEZO.Beautify.FastLabel label8;
        private GALBEZO.Beautify.ComboBoxLight comMPoint;
        private GALBEZO.Beautify.FastLabel label9;
        private GALBEZO.Beautify.MainTextBox txtMSchool;
        private GALBEZO.Beautify.LightButton btnMSelect;
        private GALBEZO.Beautify.FastLabel label10;
        private GALBEZO.Beautify.MainTextBox txtMAdditional;
        private GALBEZO.Beautify.LightButton btnMBrowse;
        private GALBEZO.Beautify.FastLabel label11;
        private GALBEZO.Beautify.ComboBoxLight comMTitleClass;
        private GALBEZO.Beautify.MainTextBox comMTitle;
        private System.Windows.Forms.CheckBox cbSchool;
        private System.Windows.Forms.CheckBox cbSupply;
        private System.Windows.Forms.CheckBox cbSelfCommand;
        private System.Windows.Forms.CheckBox cbNewExam;
        private System.Windows.Forms.CheckBox cbAnswer;
        private System.Windows.Forms.CheckBox cbAnalyze;
        private System.Windows.Forms.CheckBox cbDoc;
        private System.Windows.Forms.CheckBox cbImg;
        private GALBEZO.Beautify.FastLabel label12;
        private GALBEZO.Beautify.NumberTextBox txtPoint;
        private GALBEZO.Beautify.FastLabel label13;
        private GALBEZO.Beautify.MainTextBox txtUser;
        private GALBEZO.Beautify.FastLabel label14;
        private GALBEZO.Beautify.RichTextBoxLight rtbMContent;
        private System.Windows.Forms.Panel panBorder;
        private System.Windows.Forms.CheckBox cbFill;
        private System.Windows.Forms.CheckBox cbReadContentNonOle;
        private GALBEZO.Beautify.LightButton btnMAdd;
        private GALBEZO.Beautify.LightButton btnUpload;
    }
}
