namespace GALBEZO.View
{
    partial class FrmMiddle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMiddle));
            this.label16 = new GALBEZO.Beautify.FastLabel();
            this.txtMSchool = new GALBEZO.Beautify.MainTextBox();
            this.label24 = new GALBEZO.Beautify.FastLabel();
            this.comMClassTwo = new GALBEZO.Beautify.ComboBoxLight();
            this.comMClassOne = new GALBEZO.Beautify.ComboBoxLight();
            this.label19 = new GALBEZO.Beautify.FastLabel();
            this.txtMAdditional = new GALBEZO.Beautify.MainTextBox();
            this.comMGrade = new GALBEZO.Beautify.ComboBoxLight();
            this.comMYear = new GALBEZO.Beautify.ComboBoxLight();
            this.comMTitleClass = new GALBEZO.Beautify.ComboBoxLight();
            this.comMSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.label18 = new GALBEZO.Beautify.FastLabel();
            this.label20 = new GALBEZO.Beautify.FastLabel();
            this.label21 = new GALBEZO.Beautify.FastLabel();
            this.label27 = new GALBEZO.Beautify.FastLabel();
            this.label28 = new GALBEZO.Beautify.FastLabel();
            this.panBorder = new System.Windows.Forms.Panel();
            this.rtbMContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.btnMTitle = new GALBEZO.Beautify.MainTextBox();
            this.comMPoint = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMClassGrade = new GALBEZO.Beautify.ComboBoxTreeView();
            this.btnRule = new GALBEZO.Beautify.LightButton();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.btnMAdd = new GALBEZO.Beautify.LightButton();
            this.btnMSelect = new GALBEZO.Beautify.LightButton();
            this.btnMBrowse = new GALBEZO.Beautify.LightButton();
            this.cbAnswer = new System.Windows.Forms.CheckBox();
            this.cbAnalyze = new System.Windows.Forms.CheckBox();
            this.cbDoc = new System.Windows.Forms.RadioButton();
            this.cbImg = new System.Windows.Forms.RadioButton();
            this.btnCheck = new GALBEZO.Beautify.LightButton();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.cbAnonymous = new System.Windows.Forms.CheckBox();
            this.cbNewExam = new System.Windows.Forms.CheckBox();
            this.cbAutoGet = new System.Windows.Forms.CheckBox();
            this.comMNode = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMChapter = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMArea = new GALBEZO.Beautify.ComboBoxHost();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.panBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Depth = 0;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(-1, 123);
            this.label16.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 19);
            this.label16.TabIndex = 187;
            this.label16.Text = "知识点：";
            // 
            // txtMSchool
            // 
            this.txtMSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMSchool.Depth = 0;
            this.txtMSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMSchool.Hint = "";
            this.txtMSchool.Location = new System.Drawing.Point(194, 9);
            this.txtMSchool.MaxLength = 32767;
            this.txtMSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMSchool.Multiline = false;
            this.txtMSchool.Name = "txtMSchool";
            this.txtMSchool.PasswordChar = '\0';
            this.txtMSchool.ReadOnly = true;
            this.txtMSchool.SelectedText = "";
            this.txtMSchool.SelectionLength = 0;
            this.txtMSchool.SelectionStart = 0;
            this.txtMSchool.Size = new System.Drawing.Size(517, 22);
            this.txtMSchool.TabIndex = 7;
            this.txtMSchool.TabStop = false;
            this.txtMSchool.UseSystemPasswordChar = false;
            this.txtMSchool.WaterMark = "(如已知学校名称，请选择学校)";
            this.txtMSchool.DoubleClick += new System.EventHandler(this.txtMSchool_DoubleClick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Depth = 0;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(144, 11);
            this.label24.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 19);
            this.label24.TabIndex = 185;
            this.label24.Text = "学  校：";
            // 
            // comMClassTwo
            // 
            this.comMClassTwo.Depth = 0;
            this.comMClassTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassTwo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassTwo.FormattingEnabled = true;
            this.comMClassTwo.Location = new System.Drawing.Point(377, 38);
            this.comMClassTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassTwo.Name = "comMClassTwo";
            this.comMClassTwo.Size = new System.Drawing.Size(91, 25);
            this.comMClassTwo.TabIndex = 6;
            this.comMClassTwo.Visible = false;
            this.comMClassTwo.SelectedIndexChanged += new System.EventHandler(this.comMClassTwo_SelectedIndexChanged);
            // 
            // comMClassOne
            // 
            this.comMClassOne.Depth = 0;
            this.comMClassOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassOne.FormattingEnabled = true;
            this.comMClassOne.Location = new System.Drawing.Point(278, 38);
            this.comMClassOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassOne.Name = "comMClassOne";
            this.comMClassOne.Size = new System.Drawing.Size(97, 25);
            this.comMClassOne.TabIndex = 5;
            this.comMClassOne.SelectedIndexChanged += new System.EventHandler(this.comMClassOne_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Depth = 0;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(222, 40);
            this.label19.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 19);
            this.label19.TabIndex = 182;
            this.label19.Text = "类  型：";
            // 
            // txtMAdditional
            // 
            this.txtMAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMAdditional.Depth = 0;
            this.txtMAdditional.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMAdditional.Hint = "";
            this.txtMAdditional.Location = new System.Drawing.Point(54, 148);
            this.txtMAdditional.MaxLength = 150;
            this.txtMAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMAdditional.Multiline = false;
            this.txtMAdditional.Name = "txtMAdditional";
            this.txtMAdditional.PasswordChar = '\0';
            this.txtMAdditional.ReadOnly = true;
            this.txtMAdditional.SelectedText = "";
            this.txtMAdditional.SelectionLength = 0;
            this.txtMAdditional.SelectionStart = 0;
            this.txtMAdditional.Size = new System.Drawing.Size(579, 22);
            this.txtMAdditional.TabIndex = 13;
            this.txtMAdditional.TabStop = false;
            this.txtMAdditional.UseSystemPasswordChar = false;
            this.txtMAdditional.WaterMark = "请浏览要上传的资源";
            this.txtMAdditional.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtMAdditional_MouseDoubleClick);
            // 
            // comMGrade
            // 
            this.comMGrade.Depth = 0;
            this.comMGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMGrade.FormattingEnabled = true;
            this.comMGrade.Location = new System.Drawing.Point(54, 37);
            this.comMGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMGrade.Name = "comMGrade";
            this.comMGrade.Size = new System.Drawing.Size(86, 25);
            this.comMGrade.TabIndex = 0;
            this.comMGrade.SelectedIndexChanged += new System.EventHandler(this.comMGrade_SelectedIndexChanged);
            // 
            // comMYear
            // 
            this.comMYear.Depth = 0;
            this.comMYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMYear.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMYear.FormattingEnabled = true;
            this.comMYear.Location = new System.Drawing.Point(142, 37);
            this.comMYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMYear.Name = "comMYear";
            this.comMYear.Size = new System.Drawing.Size(75, 25);
            this.comMYear.TabIndex = 3;
            this.comMYear.SelectedIndexChanged += new System.EventHandler(this.comMYear_SelectedIndexChanged);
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
            this.comMTitleClass.Location = new System.Drawing.Point(54, 176);
            this.comMTitleClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitleClass.Name = "comMTitleClass";
            this.comMTitleClass.Size = new System.Drawing.Size(102, 25);
            this.comMTitleClass.TabIndex = 15;
            // 
            // comMSubject
            // 
            this.comMSubject.Depth = 0;
            this.comMSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMSubject.FormattingEnabled = true;
            this.comMSubject.Location = new System.Drawing.Point(54, 8);
            this.comMSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMSubject.Name = "comMSubject";
            this.comMSubject.Size = new System.Drawing.Size(86, 25);
            this.comMSubject.TabIndex = 0;
            this.comMSubject.SelectedIndexChanged += new System.EventHandler(this.comMSubject_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(0, 229);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 19);
            this.label17.TabIndex = 166;
            this.label17.Text = "简   介：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Depth = 0;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.Location = new System.Drawing.Point(0, 179);
            this.label18.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 19);
            this.label18.TabIndex = 165;
            this.label18.Text = "标   题：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Depth = 0;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(0, 149);
            this.label20.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 19);
            this.label20.TabIndex = 164;
            this.label20.Text = "附   件：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Depth = 0;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label21.Location = new System.Drawing.Point(0, 95);
            this.label21.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 19);
            this.label21.TabIndex = 163;
            this.label21.Text = "教   材：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Depth = 0;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label27.Location = new System.Drawing.Point(0, 40);
            this.label27.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 19);
            this.label27.TabIndex = 167;
            this.label27.Text = "属   性：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Depth = 0;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(1, 11);
            this.label28.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 19);
            this.label28.TabIndex = 162;
            this.label28.Text = "学   科：";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbMContent);
            this.panBorder.Location = new System.Drawing.Point(54, 227);
            this.panBorder.Name = "panBorder";
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Size = new System.Drawing.Size(660, 98);
            this.panBorder.TabIndex = 192;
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
            this.rtbMContent.Location = new System.Drawing.Point(1, 1);
            this.rtbMContent.MaxLength = 9999999;
            this.rtbMContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbMContent.Name = "rtbMContent";
            this.rtbMContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbMContent.Size = new System.Drawing.Size(658, 96);
            this.rtbMContent.TabIndex = 0;
            this.rtbMContent.Text = "";
            this.rtbMContent.WaterMark = "可直接拖拽文件至简介框，自动获取简介。|||单份资源需要填写资源所属学科、年级和版本，并且需复制前十行内容。打包资源需填写每一份资源的名称、所属学科、年级和版本。简介需要不少于50字不多于800字。";
            // 
            // btnMTitle
            // 
            this.btnMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMTitle.Depth = 0;
            this.btnMTitle.Hint = "";
            this.btnMTitle.Location = new System.Drawing.Point(163, 178);
            this.btnMTitle.MaxLength = 32767;
            this.btnMTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMTitle.Multiline = false;
            this.btnMTitle.Name = "btnMTitle";
            this.btnMTitle.PasswordChar = '\0';
            this.btnMTitle.ReadOnly = false;
            this.btnMTitle.SelectedText = "";
            this.btnMTitle.SelectionLength = 0;
            this.btnMTitle.SelectionStart = 0;
            this.btnMTitle.Size = new System.Drawing.Size(551, 22);
            this.btnMTitle.TabIndex = 16;
            this.btnMTitle.TabStop = false;
            this.btnMTitle.UseSystemPasswordChar = false;
            this.btnMTitle.WaterMark = "命名规则：（ 地区 + 学校名称 + 年份 + 年级 + 学期 + 考试性质 ）";
            // 
            // comMPoint
            // 
            this.comMPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMPoint.CheckVersion = false;
            this.comMPoint.CurrNode = null;
            this.comMPoint.Depth = 0;
            this.comMPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMPoint.Enabled = false;
            this.comMPoint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMPoint.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMPoint.FormattingEnabled = true;
            this.comMPoint.Items.AddRange(new object[] {
            "请选择"});
            this.comMPoint.Location = new System.Drawing.Point(54, 120);
            this.comMPoint.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMPoint.Name = "comMPoint";
            this.comMPoint.ShowText = null;
            this.comMPoint.Size = new System.Drawing.Size(746, 25);
            this.comMPoint.TabIndex = 12;
            // 
            // comMClassGrade
            // 
            this.comMClassGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMClassGrade.CheckVersion = true;
            this.comMClassGrade.CurrNode = null;
            this.comMClassGrade.Depth = 0;
            this.comMClassGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassGrade.Enabled = false;
            this.comMClassGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassGrade.FormattingEnabled = true;
            this.comMClassGrade.Items.AddRange(new object[] {
            "请选择"});
            this.comMClassGrade.Location = new System.Drawing.Point(54, 92);
            this.comMClassGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassGrade.Name = "comMClassGrade";
            this.comMClassGrade.ShowText = null;
            this.comMClassGrade.Size = new System.Drawing.Size(250, 25);
            this.comMClassGrade.TabIndex = 9;
            this.comMClassGrade.SelectedIndexChanged += new System.EventHandler(this.comMClassGrade_SelectedValueChanged);
            // 
            // btnRule
            // 
            this.btnRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRule.BackColor = System.Drawing.Color.Transparent;
            this.btnRule.Depth = 0;
            this.btnRule.DownImage = ((System.Drawing.Image)(resources.GetObject("btnRule.DownImage")));
            this.btnRule.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnRule.Image = null;
            this.btnRule.IsShowBorder = true;
            this.btnRule.Location = new System.Drawing.Point(717, 146);
            this.btnRule.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnRule.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnRule.MoveImage")));
            this.btnRule.Name = "btnRule";
            this.btnRule.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRule.NormalImage")));
            this.btnRule.Size = new System.Drawing.Size(84, 27);
            this.btnRule.TabIndex = 196;
            this.btnRule.Text = "上传规则";
            this.btnRule.UseVisualStyleBackColor = false;
            this.btnRule.Click += new System.EventHandler(this.btnRule_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.Depth = 0;
            this.btnUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.DownImage")));
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUpload.Image = null;
            this.btnUpload.IsShowBorder = false;
            this.btnUpload.Location = new System.Drawing.Point(717, 299);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.MoveImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.NormalImage")));
            this.btnUpload.Size = new System.Drawing.Size(84, 27);
            this.btnUpload.TabIndex = 18;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnMAdd
            // 
            this.btnMAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnMAdd.Depth = 0;
            this.btnMAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.DownImage")));
            this.btnMAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMAdd.Image = null;
            this.btnMAdd.IsShowBorder = false;
            this.btnMAdd.Location = new System.Drawing.Point(717, 225);
            this.btnMAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.MoveImage")));
            this.btnMAdd.Name = "btnMAdd";
            this.btnMAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.NormalImage")));
            this.btnMAdd.Size = new System.Drawing.Size(84, 27);
            this.btnMAdd.TabIndex = 17;
            this.btnMAdd.Text = "加入清单(&A)";
            this.btnMAdd.UseVisualStyleBackColor = false;
            this.btnMAdd.Click += new System.EventHandler(this.btnMAdd_Click);
            // 
            // btnMSelect
            // 
            this.btnMSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnMSelect.Depth = 0;
            this.btnMSelect.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.DownImage")));
            this.btnMSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMSelect.Image = null;
            this.btnMSelect.IsShowBorder = false;
            this.btnMSelect.Location = new System.Drawing.Point(717, 5);
            this.btnMSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.MoveImage")));
            this.btnMSelect.Name = "btnMSelect";
            this.btnMSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.NormalImage")));
            this.btnMSelect.Size = new System.Drawing.Size(81, 27);
            this.btnMSelect.TabIndex = 8;
            this.btnMSelect.Text = "选取(&S)";
            this.btnMSelect.UseVisualStyleBackColor = true;
            this.btnMSelect.Click += new System.EventHandler(this.btnMSelect_Click);
            // 
            // btnMBrowse
            // 
            this.btnMBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnMBrowse.Depth = 0;
            this.btnMBrowse.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.DownImage")));
            this.btnMBrowse.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMBrowse.Image = null;
            this.btnMBrowse.IsShowBorder = false;
            this.btnMBrowse.Location = new System.Drawing.Point(639, 146);
            this.btnMBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMBrowse.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.MoveImage")));
            this.btnMBrowse.Name = "btnMBrowse";
            this.btnMBrowse.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.NormalImage")));
            this.btnMBrowse.Size = new System.Drawing.Size(75, 27);
            this.btnMBrowse.TabIndex = 14;
            this.btnMBrowse.Text = "浏览(&B)";
            this.btnMBrowse.UseVisualStyleBackColor = true;
            this.btnMBrowse.Click += new System.EventHandler(this.btnMBrowse_Click);
            // 
            // cbAnswer
            // 
            this.cbAnswer.AutoSize = true;
            this.cbAnswer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnswer.ForeColor = System.Drawing.Color.Orange;
            this.cbAnswer.Location = new System.Drawing.Point(602, 42);
            this.cbAnswer.Name = "cbAnswer";
            this.cbAnswer.Size = new System.Drawing.Size(51, 21);
            this.cbAnswer.TabIndex = 207;
            this.cbAnswer.Text = "答案";
            this.cbAnswer.UseVisualStyleBackColor = true;
            this.cbAnswer.Visible = false;
            // 
            // cbAnalyze
            // 
            this.cbAnalyze.AutoSize = true;
            this.cbAnalyze.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnalyze.ForeColor = System.Drawing.Color.BlueViolet;
            this.cbAnalyze.Location = new System.Drawing.Point(653, 42);
            this.cbAnalyze.Name = "cbAnalyze";
            this.cbAnalyze.Size = new System.Drawing.Size(51, 21);
            this.cbAnalyze.TabIndex = 205;
            this.cbAnalyze.Text = "解析";
            this.cbAnalyze.UseVisualStyleBackColor = true;
            this.cbAnalyze.Visible = false;
            // 
            // cbDoc
            // 
            this.cbDoc.AutoSize = true;
            this.cbDoc.Checked = true;
            this.cbDoc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDoc.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cbDoc.Location = new System.Drawing.Point(474, 41);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(62, 21);
            this.cbDoc.TabIndex = 208;
            this.cbDoc.TabStop = true;
            this.cbDoc.Text = "文档版";
            this.cbDoc.UseVisualStyleBackColor = true;
            this.cbDoc.Visible = false;
            // 
            // cbImg
            // 
            this.cbImg.AutoSize = true;
            this.cbImg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbImg.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cbImg.Location = new System.Drawing.Point(538, 41);
            this.cbImg.Name = "cbImg";
            this.cbImg.Size = new System.Drawing.Size(62, 21);
            this.cbImg.TabIndex = 209;
            this.cbImg.TabStop = true;
            this.cbImg.Text = "图片版";
            this.cbImg.UseVisualStyleBackColor = true;
            this.cbImg.Visible = false;
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.Depth = 0;
            this.btnCheck.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.DownImage")));
            this.btnCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCheck.Image = null;
            this.btnCheck.IsShowBorder = false;
            this.btnCheck.Location = new System.Drawing.Point(717, 172);
            this.btnCheck.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnCheck.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.MoveImage")));
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.NormalImage")));
            this.btnCheck.Size = new System.Drawing.Size(84, 27);
            this.btnCheck.TabIndex = 17;
            this.btnCheck.Text = "资料查重(&C)";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbReadContentNonOle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(136, 203);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(75, 21);
            this.cbReadContentNonOle.TabIndex = 247;
            this.cbReadContentNonOle.Text = "快速读取";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            this.cbReadContentNonOle.CheckedChanged += new System.EventHandler(this.cbReadContentNonOle_CheckedChanged);
            // 
            // cbAnonymous
            // 
            this.cbAnonymous.AutoSize = true;
            this.cbAnonymous.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnonymous.Location = new System.Drawing.Point(55, 203);
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.Size = new System.Drawing.Size(75, 21);
            this.cbAnonymous.TabIndex = 248;
            this.cbAnonymous.Text = "匿名上传";
            this.cbAnonymous.UseVisualStyleBackColor = true;
            // 
            // cbNewExam
            // 
            this.cbNewExam.AutoSize = true;
            this.cbNewExam.Enabled = false;
            this.cbNewExam.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNewExam.ForeColor = System.Drawing.Color.DeepPink;
            this.cbNewExam.Location = new System.Drawing.Point(217, 203);
            this.cbNewExam.Name = "cbNewExam";
            this.cbNewExam.Size = new System.Drawing.Size(63, 21);
            this.cbNewExam.TabIndex = 249;
            this.cbNewExam.Text = "新高考";
            this.cbNewExam.UseVisualStyleBackColor = true;
            // 
            // cbAutoGet
            // 
            this.cbAutoGet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoGet.AutoSize = true;
            this.cbAutoGet.Checked = true;
            this.cbAutoGet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoGet.Location = new System.Drawing.Point(722, 258);
            this.cbAutoGet.Name = "cbAutoGet";
            this.cbAutoGet.Size = new System.Drawing.Size(72, 16);
            this.cbAutoGet.TabIndex = 250;
            this.cbAutoGet.Text = "获取属性";
            this.cbAutoGet.UseVisualStyleBackColor = true;
            // 
            // comMNode
            // 
            this.comMNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMNode.CheckVersion = false;
            this.comMNode.CurrNode = null;
            this.comMNode.Depth = 0;
            this.comMNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMNode.Enabled = false;
            this.comMNode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMNode.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMNode.FormattingEnabled = true;
            this.comMNode.Items.AddRange(new object[] {
            "请选择"});
            this.comMNode.Location = new System.Drawing.Point(544, 92);
            this.comMNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMNode.Name = "comMNode";
            this.comMNode.ShowText = null;
            this.comMNode.Size = new System.Drawing.Size(257, 25);
            this.comMNode.TabIndex = 251;
            this.comMNode.SelectedIndexChanged += new System.EventHandler(this.comMNode_SelectedIndexChanged);
            // 
            // comMChapter
            // 
            this.comMChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMChapter.CheckVersion = false;
            this.comMChapter.CurrNode = null;
            this.comMChapter.Depth = 0;
            this.comMChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMChapter.Enabled = false;
            this.comMChapter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMChapter.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMChapter.FormattingEnabled = true;
            this.comMChapter.Items.AddRange(new object[] {
            "请选择"});
            this.comMChapter.Location = new System.Drawing.Point(305, 92);
            this.comMChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMChapter.Name = "comMChapter";
            this.comMChapter.ShowText = null;
            this.comMChapter.Size = new System.Drawing.Size(238, 25);
            this.comMChapter.TabIndex = 252;
            this.comMChapter.SelectedIndexChanged += new System.EventHandler(this.ComMChapter_SelectedValueChanged);
            // 
            // comMArea
            // 
            this.comMArea.BackColor = System.Drawing.Color.White;
            this.comMArea.Depth = 0;
            this.comMArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMArea.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMArea.Location = new System.Drawing.Point(54, 65);
            this.comMArea.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMArea.Name = "comMArea";
            this.comMArea.Size = new System.Drawing.Size(414, 25);
            this.comMArea.TabIndex = 253;
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.fastLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.fastLabel1.Location = new System.Drawing.Point(0, 68);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(60, 19);
            this.fastLabel1.TabIndex = 167;
            this.fastLabel1.Text = "地   区：";
            // 
            // FrmMiddle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 337);
            this.Controls.Add(this.comMArea);
            this.Controls.Add(this.comMChapter);
            this.Controls.Add(this.comMNode);
            this.Controls.Add(this.cbAutoGet);
            this.Controls.Add(this.cbNewExam);
            this.Controls.Add(this.cbAnonymous);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.cbAnswer);
            this.Controls.Add(this.cbAnalyze);
            this.Controls.Add(this.cbImg);
            this.Controls.Add(this.btnMTitle);
            this.Controls.Add(this.btnRule);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnMAdd);
            this.Controls.Add(this.comMPoint);
            this.Controls.Add(this.comMClassGrade);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtMSchool);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.comMClassTwo);
            this.Controls.Add(this.comMClassOne);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnMSelect);
            this.Controls.Add(this.btnMBrowse);
            this.Controls.Add(this.txtMAdditional);
            this.Controls.Add(this.comMGrade);
            this.Controls.Add(this.comMYear);
            this.Controls.Add(this.comMTitleClass);
            this.Controls.Add(this.comMSubject);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.fastLabel1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbDoc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMiddle";
            this.Load += new System.EventHandler(this.FrmMiddle_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragEnter);
            this.panBorder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GALBEZO.Beautify.FastLabel label16;
        private GALBEZO.Beautify.MainTextBox txtMSchool;
        private GALBEZO.Beautify.FastLabel label24;
        private GALBEZO.Beautify.ComboBoxLight comMClassTwo;
        private GALBEZO.Beautify.ComboBoxLight comMClassOne;
        private GALBEZO.Beautify.FastLabel label19;
        private GALBEZO.Beautify.LightButton btnMSelect;
        private GALBEZO.Beautify.LightButton btnMBrowse;
        private GALBEZO.Beautify.MainTextBox txtMAdditional;
        private GALBEZO.Beautify.ComboBoxLight comMGrade;
        private GALBEZO.Beautify.ComboBoxLight comMYear;
        private GALBEZO.Beautify.ComboBoxLight comMTitleClass;
        private GALBEZO.Beautify.ComboBoxLight comMSubject;
        private GALBEZO.Beautify.FastLabel label17;
        private GALBEZO.Beautify.FastLabel label18;
        private GALBEZO.Beautify.FastLabel label20;
        private GALBEZO.Beautify.FastLabel label21;
        private GALBEZO.Beautify.FastLabel label27;
        private GALBEZO.Beautify.FastLabel label28;
        private GALBEZO.Beautify.LightButton btnMAdd;
        private System.Windows.Forms.Panel panBorder;
        private GALBEZO.Beautify.LightButton btnUpload;
        private GALBEZO.Beautify.RichTextBoxLight rtbMContent;
        private GALBEZO.Beautify.LightButton btnRule;
        private GALBEZO.Beautify.MainTextBox btnMTitle;
        private System.Windows.Forms.CheckBox cbAnswer;
        private System.Windows.Forms.CheckBox cbAnalyze;
        private System.Windows.Forms.RadioButton cbDoc;
        private System.Windows.Forms.RadioButton cbImg;
        private GALBEZO.Beautify.ComboBoxTreeView comMClassGrade;
        private GALBEZO.Beautify.LightButton btnCheck;
        private System.Windows.Forms.CheckBox cbReadContentNonOle;
        private System.Windows.Forms.CheckBox cbAnonymous;
        private System.Windows.Forms.CheckBox cbNewExam;
        private System.Windows.Forms.CheckBox cbAutoGet;
        private GALBEZO.Beautify.ComboBoxTreeView comMNode;
        private GALBEZO.Beautify.ComboBoxTreeView comMChapter;
        private GALBEZO.Beautify.ComboBoxHost comMArea;
        private GALBEZO.Beautify.FastLabel fastLabel1;
    }
}
