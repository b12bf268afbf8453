namespace GALBEZO.View
{
    partial class FrmEditorMiddle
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorMiddle));
            this.label16 = new GALBEZO.Beautify.FastLabel();
            this.comMClassTwo = new GALBEZO.Beautify.ComboBoxLight();
            this.comMClassOne = new GALBEZO.Beautify.ComboBoxLight();
            this.label19 = new GALBEZO.Beautify.FastLabel();
            this.txtMAdditional = new GALBEZO.Beautify.MainTextBox();
            this.comMGrade = new GALBEZO.Beautify.ComboBoxLight();
            this.comMYear = new GALBEZO.Beautify.ComboBoxLight();
            this.comMTitle = new GALBEZO.Beautify.MainTextBox();
            this.comMTitleClass = new GALBEZO.Beautify.ComboBoxLight();
            this.comMSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.label18 = new GALBEZO.Beautify.FastLabel();
            this.label20 = new GALBEZO.Beautify.FastLabel();
            this.label21 = new GALBEZO.Beautify.FastLabel();
            this.label27 = new GALBEZO.Beautify.FastLabel();
            this.label28 = new GALBEZO.Beautify.FastLabel();
            this.label1 = new GALBEZO.Beautify.FastLabel();
            this.cbSchool = new System.Windows.Forms.CheckBox();
            this.cbSupply = new System.Windows.Forms.CheckBox();
            this.cbBoutique = new System.Windows.Forms.CheckBox();
            this.cbAnalyze = new System.Windows.Forms.CheckBox();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.label3 = new GALBEZO.Beautify.FastLabel();
            this.txtUser = new GALBEZO.Beautify.MainTextBox();
            this.label4 = new GALBEZO.Beautify.FastLabel();
            this.comService = new GALBEZO.Beautify.ComboBoxLight();
            this.label5 = new GALBEZO.Beautify.FastLabel();
            this.cbMiviren = new System.Windows.Forms.CheckBox();
            this.conContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.psToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtMKeyword = new GALBEZO.Beautify.MainTextBox();
            this.txtMoney = new GALBEZO.Beautify.NumberTextBox();
            this.txtPoint = new GALBEZO.Beautify.NumberTextBox();
            this.btnGetKeyword = new GALBEZO.Beautify.LightButton();
            this.btnMAdd = new GALBEZO.Beautify.LightButton();
            this.comMPoint = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMClassGrade = new GALBEZO.Beautify.ComboBoxTreeView();
            this.btnMSelect = new GALBEZO.Beautify.LightButton();
            this.btnMBrowse = new GALBEZO.Beautify.LightButton();
            this.panBorder = new System.Windows.Forms.Panel();
            this.rtbMContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.btnClear = new GALBEZO.Beautify.LightButton();
            this.cbAnswer = new System.Windows.Forms.CheckBox();
            this.cbDoc = new System.Windows.Forms.RadioButton();
            this.cbImg = new System.Windows.Forms.RadioButton();
            this.btnCheckResource = new GALBEZO.Beautify.LightButton();
            this.cbSign = new System.Windows.Forms.CheckBox();
            this.cbOptimization = new System.Windows.Forms.CheckBox();
            this.comCensorUser = new GALBEZO.Beautify.ComboBoxLight();
            this.labTPName = new GALBEZO.Beautify.FastLabel();
            this.txtPointRate = new GALBEZO.Beautify.NumberTextBox();
            this.txtMoneyRate = new GALBEZO.Beautify.NumberTextBox();
            this.fastLabel2 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel3 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel4 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel5 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel6 = new GALBEZO.Beautify.FastLabel();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.cbAttr = new System.Windows.Forms.CheckBox();
            this.cbTP = new System.Windows.Forms.CheckBox();
            this.txtRealMoneyRate = new GALBEZO.Beautify.NumberTextBox();
            this.labTPRate = new GALBEZO.Beautify.FastLabel();
            this.labTPPercent = new GALBEZO.Beautify.FastLabel();
            this.fastLabel10 = new GALBEZO.Beautify.FastLabel();
            this.cbNewExam = new System.Windows.Forms.CheckBox();
            this.cbAnonymous = new System.Windows.Forms.CheckBox();
            this.cbCanDownload = new System.Windows.Forms.CheckBox();
            this.txtRealMoney = new GALBEZO.Beautify.NumberTextBox();
            this.labTPMoney = new GALBEZO.Beautify.FastLabel();
            this.txtTPYear = new GALBEZO.Beautify.NumberTextBox();
            this.labTPYear = new GALBEZO.Beautify.FastLabel();
            this.comMNode = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMChapter = new GALBEZO.Beautify.ComboBoxTreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtMSchool = new GALBEZO.Beautify.MainTextBox();
            this.label24 = new GALBEZO.Beautify.FastLabel();
            this.txtProvideSchool = new GALBEZO.Beautify.MainTextBox();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.btnMProvideSelecte = new GALBEZO.Beautify.LightButton();
            this.comMArea = new GALBEZO.Beautify.ComboBoxHost();
            this.fastLabel7 = new GALBEZO.Beautify.FastLabel();
            this.conContext.SuspendLayout();
            this.panBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Depth = 0;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label16.Location = new System.Drawing.Point(3, 116);
            this.label16.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 187;
            this.label16.Text = "知识点：";
            // 
            // comMClassTwo
            // 
            this.comMClassTwo.Depth = 0;
            this.comMClassTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassTwo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassTwo.FormattingEnabled = true;
            this.comMClassTwo.Location = new System.Drawing.Point(350, 34);
            this.comMClassTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassTwo.Name = "comMClassTwo";
            this.comMClassTwo.Size = new System.Drawing.Size(84, 25);
            this.comMClassTwo.TabIndex = 184;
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
            this.comMClassOne.Location = new System.Drawing.Point(260, 34);
            this.comMClassOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassOne.Name = "comMClassOne";
            this.comMClassOne.Size = new System.Drawing.Size(89, 25);
            this.comMClassOne.TabIndex = 183;
            this.comMClassOne.SelectedIndexChanged += new System.EventHandler(this.comMClassOne_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Depth = 0;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label19.Location = new System.Drawing.Point(210, 37);
            this.label19.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 17);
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
            this.txtMAdditional.Location = new System.Drawing.Point(54, 141);
            this.txtMAdditional.MaxLength = 150;
            this.txtMAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMAdditional.Multiline = false;
            this.txtMAdditional.Name = "txtMAdditional";
            this.txtMAdditional.PasswordChar = '\0';
            this.txtMAdditional.ReadOnly = true;
            this.txtMAdditional.SelectedText = "";
            this.txtMAdditional.SelectionLength = 0;
            this.txtMAdditional.SelectionStart = 0;
            this.txtMAdditional.Size = new System.Drawing.Size(750, 22);
            this.txtMAdditional.TabIndex = 176;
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
            this.comMGrade.Location = new System.Drawing.Point(54, 34);
            this.comMGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMGrade.Name = "comMGrade";
            this.comMGrade.Size = new System.Drawing.Size(86, 25);
            this.comMGrade.TabIndex = 174;
            this.comMGrade.SelectedIndexChanged += new System.EventHandler(this.comMGrade_SelectedIndexChanged);
            // 
            // comMYear
            // 
            this.comMYear.Depth = 0;
            this.comMYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMYear.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMYear.FormattingEnabled = true;
            this.comMYear.Location = new System.Drawing.Point(141, 34);
            this.comMYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMYear.Name = "comMYear";
            this.comMYear.Size = new System.Drawing.Size(65, 25);
            this.comMYear.TabIndex = 170;
            this.comMYear.SelectedIndexChanged += new System.EventHandler(this.comMYear_SelectedIndexChanged);
            // 
            // comMTitle
            // 
            this.comMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMTitle.Depth = 0;
            this.comMTitle.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMTitle.Hint = "";
            this.comMTitle.Location = new System.Drawing.Point(157, 166);
            this.comMTitle.MaxLength = 32767;
            this.comMTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitle.Multiline = false;
            this.comMTitle.Name = "comMTitle";
            this.comMTitle.PasswordChar = '\0';
            this.comMTitle.ReadOnly = false;
            this.comMTitle.SelectedText = "";
            this.comMTitle.SelectionLength = 0;
            this.comMTitle.SelectionStart = 0;
            this.comMTitle.Size = new System.Drawing.Size(724, 22);
            this.comMTitle.TabIndex = 175;
            this.comMTitle.TabStop = false;
            this.comMTitle.UseSystemPasswordChar = false;
            this.comMTitle.WaterMark = null;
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
            this.comMTitleClass.Location = new System.Drawing.Point(54, 165);
            this.comMTitleClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitleClass.Name = "comMTitleClass";
            this.comMTitleClass.Size = new System.Drawing.Size(103, 25);
            this.comMTitleClass.TabIndex = 169;
            // 
            // comMSubject
            // 
            this.comMSubject.Depth = 0;
            this.comMSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMSubject.FormattingEnabled = true;
            this.comMSubject.Location = new System.Drawing.Point(54, 7);
            this.comMSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMSubject.Name = "comMSubject";
            this.comMSubject.Size = new System.Drawing.Size(85, 25);
            this.comMSubject.TabIndex = 168;
            this.comMSubject.SelectedIndexChanged += new System.EventHandler(this.comMSubject_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label17.Location = new System.Drawing.Point(3, 299);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 166;
            this.label17.Text = "简   介：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Depth = 0;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label18.Location = new System.Drawing.Point(3, 168);
            this.label18.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 165;
            this.label18.Text = "标   题：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Depth = 0;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label20.Location = new System.Drawing.Point(3, 141);
            this.label20.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 17);
            this.label20.TabIndex = 164;
            this.label20.Text = "附   件：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Depth = 0;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label21.Location = new System.Drawing.Point(3, 90);
            this.label21.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 163;
            this.label21.Text = "教   材：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Depth = 0;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label27.Location = new System.Drawing.Point(3, 38);
            this.label27.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 17);
            this.label27.TabIndex = 167;
            this.label27.Text = "属   性：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Depth = 0;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label28.Location = new System.Drawing.Point(3, 11);
            this.label28.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 162;
            this.label28.Text = "学   科：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Depth = 0;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label1.Location = new System.Drawing.Point(3, 244);
            this.label1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 165;
            this.label1.Text = "关键字：";
            // 
            // cbSchool
            // 
            this.cbSchool.AutoSize = true;
            this.cbSchool.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSchool.ForeColor = System.Drawing.Color.Blue;
            this.cbSchool.Location = new System.Drawing.Point(55, 197);
            this.cbSchool.Name = "cbSchool";
            this.cbSchool.Size = new System.Drawing.Size(63, 21);
            this.cbSchool.TabIndex = 193;
            this.cbSchool.Text = "网校通";
            this.cbSchool.UseVisualStyleBackColor = true;
            this.cbSchool.CheckedChanged += new System.EventHandler(this.cbSchool_CheckedChanged);
            // 
            // cbSupply
            // 
            this.cbSupply.AutoSize = true;
            this.cbSupply.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSupply.ForeColor = System.Drawing.Color.Red;
            this.cbSupply.Location = new System.Drawing.Point(119, 197);
            this.cbSupply.Name = "cbSupply";
            this.cbSupply.Size = new System.Drawing.Size(51, 21);
            this.cbSupply.TabIndex = 193;
            this.cbSupply.Text = "特供";
            this.cbSupply.UseVisualStyleBackColor = true;
            this.cbSupply.CheckedChanged += new System.EventHandler(this.cbSupply_CheckedChanged);
            // 
            // cbBoutique
            // 
            this.cbBoutique.AutoSize = true;
            this.cbBoutique.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBoutique.ForeColor = System.Drawing.Color.Red;
            this.cbBoutique.Location = new System.Drawing.Point(171, 197);
            this.cbBoutique.Name = "cbBoutique";
            this.cbBoutique.Size = new System.Drawing.Size(51, 21);
            this.cbBoutique.TabIndex = 193;
            this.cbBoutique.Text = "精品";
            this.cbBoutique.UseVisualStyleBackColor = true;
            this.cbBoutique.CheckedChanged += new System.EventHandler(this.cbBoutique_CheckedChanged);
            // 
            // cbAnalyze
            // 
            this.cbAnalyze.AutoSize = true;
            this.cbAnalyze.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnalyze.ForeColor = System.Drawing.Color.BlueViolet;
            this.cbAnalyze.Location = new System.Drawing.Point(621, 37);
            this.cbAnalyze.Name = "cbAnalyze";
            this.cbAnalyze.Size = new System.Drawing.Size(51, 21);
            this.cbAnalyze.TabIndex = 193;
            this.cbAnalyze.Text = "解析";
            this.cbAnalyze.UseVisualStyleBackColor = true;
            this.cbAnalyze.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Depth = 0;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label2.Location = new System.Drawing.Point(220, 199);
            this.label2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 17);
            this.label2.TabIndex = 195;
            this.label2.Text = "点:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Depth = 0;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label3.Location = new System.Drawing.Point(289, 199);
            this.label3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 17);
            this.label3.TabIndex = 195;
            this.label3.Text = "元:";
            // 
            // txtUser
            // 
            this.txtUser.Depth = 0;
            this.txtUser.Hint = "";
            this.txtUser.Location = new System.Drawing.Point(410, 196);
            this.txtUser.MaxLength = 32767;
            this.txtUser.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtUser.Multiline = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.PasswordChar = '\0';
            this.txtUser.ReadOnly = false;
            this.txtUser.SelectedText = "";
            this.txtUser.SelectionLength = 0;
            this.txtUser.SelectionStart = 0;
            this.txtUser.Size = new System.Drawing.Size(94, 22);
            this.txtUser.TabIndex = 194;
            this.txtUser.TabStop = false;
            this.txtUser.UseSystemPasswordChar = false;
            this.txtUser.WaterMark = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Depth = 0;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(363, 198);
            this.label4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 195;
            this.label4.Text = "提供者:";
            // 
            // comService
            // 
            this.comService.Depth = 0;
            this.comService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comService.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comService.FormattingEnabled = true;
            this.comService.Items.AddRange(new object[] {
            "无",
            "服务推荐",
            "服务定制"});
            this.comService.Location = new System.Drawing.Point(709, 194);
            this.comService.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comService.Name = "comService";
            this.comService.Size = new System.Drawing.Size(149, 25);
            this.comService.TabIndex = 197;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Depth = 0;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(669, 198);
            this.label5.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 195;
            this.label5.Text = "服务:";
            // 
            // cbMiviren
            // 
            this.cbMiviren.AutoSize = true;
            this.cbMiviren.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMiviren.ForeColor = System.Drawing.Color.LimeGreen;
            this.cbMiviren.Location = new System.Drawing.Point(442, 36);
            this.cbMiviren.Name = "cbMiviren";
            this.cbMiviren.Size = new System.Drawing.Size(87, 21);
            this.cbMiviren.TabIndex = 198;
            this.cbMiviren.Text = "学科网自制";
            this.cbMiviren.UseVisualStyleBackColor = true;
            this.cbMiviren.Visible = false;
            // 
            // conContext
            // 
            this.conContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saToolStripMenuItem,
            this.cpToolStripMenuItem,
            this.psToolStripMenuItem,
            this.asToolStripMenuItem});
            this.conContext.Name = "conContext";
            this.conContext.Size = new System.Drawing.Size(141, 92);
            // 
            // saToolStripMenuItem
            // 
            this.saToolStripMenuItem.Name = "saToolStripMenuItem";
            this.saToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saToolStripMenuItem.Text = "剪切(&I)";
            // 
            // cpToolStripMenuItem
            // 
            this.cpToolStripMenuItem.Name = "cpToolStripMenuItem";
            this.cpToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.cpToolStripMenuItem.Text = "复制(&C)";
            // 
            // psToolStripMenuItem
            // 
            this.psToolStripMenuItem.Name = "psToolStripMenuItem";
            this.psToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.psToolStripMenuItem.Text = "粘贴(&P)";
            // 
            // asToolStripMenuItem
            // 
            this.asToolStripMenuItem.Name = "asToolStripMenuItem";
            this.asToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.asToolStripMenuItem.Text = "全部选择(&A)";
            // 
            // txtMKeyword
            // 
            this.txtMKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMKeyword.Depth = 0;
            this.txtMKeyword.Hint = "";
            this.txtMKeyword.Location = new System.Drawing.Point(54, 243);
            this.txtMKeyword.MaxLength = 32767;
            this.txtMKeyword.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMKeyword.Multiline = false;
            this.txtMKeyword.Name = "txtMKeyword";
            this.txtMKeyword.PasswordChar = '\0';
            this.txtMKeyword.ReadOnly = false;
            this.txtMKeyword.SelectedText = "";
            this.txtMKeyword.SelectionLength = 0;
            this.txtMKeyword.SelectionStart = 0;
            this.txtMKeyword.Size = new System.Drawing.Size(750, 22);
            this.txtMKeyword.TabIndex = 196;
            this.txtMKeyword.TabStop = false;
            this.txtMKeyword.UseSystemPasswordChar = false;
            this.txtMKeyword.WaterMark = "自动获取，若修改，请点击获取关键字，并至少填写两个关键字并用英文\",\"号隔开";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(315, 197);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.RegexEnable = false;
            this.txtMoney.RegexValue = null;
            this.txtMoney.Size = new System.Drawing.Size(40, 21);
            this.txtMoney.TabIndex = 194;
            this.txtMoney.Text = "0";
            // 
            // txtPoint
            // 
            this.txtPoint.Location = new System.Drawing.Point(246, 197);
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.RegexEnable = false;
            this.txtPoint.RegexValue = null;
            this.txtPoint.Size = new System.Drawing.Size(40, 21);
            this.txtPoint.TabIndex = 194;
            this.txtPoint.Text = "0";
            // 
            // btnGetKeyword
            // 
            this.btnGetKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetKeyword.BackColor = System.Drawing.Color.Transparent;
            this.btnGetKeyword.Depth = 0;
            this.btnGetKeyword.DownImage = ((System.Drawing.Image)(resources.GetObject("btnGetKeyword.DownImage")));
            this.btnGetKeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnGetKeyword.Image = null;
            this.btnGetKeyword.IsShowBorder = false;
            this.btnGetKeyword.Location = new System.Drawing.Point(807, 241);
            this.btnGetKeyword.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnGetKeyword.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnGetKeyword.MoveImage")));
            this.btnGetKeyword.Name = "btnGetKeyword";
            this.btnGetKeyword.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGetKeyword.NormalImage")));
            this.btnGetKeyword.Size = new System.Drawing.Size(81, 23);
            this.btnGetKeyword.TabIndex = 191;
            this.btnGetKeyword.Text = "获取关键字";
            this.btnGetKeyword.UseVisualStyleBackColor = false;
            this.btnGetKeyword.Click += new System.EventHandler(this.btnGetKeyword_Click);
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
            this.btnMAdd.Location = new System.Drawing.Point(723, 269);
            this.btnMAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.MoveImage")));
            this.btnMAdd.Name = "btnMAdd";
            this.btnMAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.NormalImage")));
            this.btnMAdd.Size = new System.Drawing.Size(81, 23);
            this.btnMAdd.TabIndex = 191;
            this.btnMAdd.Text = "加入清单(&A)";
            this.btnMAdd.UseVisualStyleBackColor = false;
            this.btnMAdd.Click += new System.EventHandler(this.btnMAdd_Click);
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
            this.comMPoint.Location = new System.Drawing.Point(54, 112);
            this.comMPoint.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMPoint.Name = "comMPoint";
            this.comMPoint.ShowText = null;
            this.comMPoint.Size = new System.Drawing.Size(833, 25);
            this.comMPoint.TabIndex = 189;
            // 
            // comMClassGrade
            // 
            this.comMClassGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMClassGrade.CheckVersion = false;
            this.comMClassGrade.CurrNode = null;
            this.comMClassGrade.Depth = 0;
            this.comMClassGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassGrade.Enabled = false;
            this.comMClassGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassGrade.FormattingEnabled = true;
            this.comMClassGrade.Items.AddRange(new object[] {
            "请选择"});
            this.comMClassGrade.Location = new System.Drawing.Point(54, 86);
            this.comMClassGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassGrade.Name = "comMClassGrade";
            this.comMClassGrade.ShowText = null;
            this.comMClassGrade.Size = new System.Drawing.Size(361, 25);
            this.comMClassGrade.TabIndex = 188;
            this.comMClassGrade.SelectedIndexChanged += new System.EventHandler(this.comMClassGrade_SelectedValueChanged);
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
            this.btnMSelect.Location = new System.Drawing.Point(287, 0);
            this.btnMSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.MoveImage")));
            this.btnMSelect.Name = "btnMSelect";
            this.btnMSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.NormalImage")));
            this.btnMSelect.Size = new System.Drawing.Size(84, 23);
            this.btnMSelect.TabIndex = 179;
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
            this.btnMBrowse.Location = new System.Drawing.Point(807, 141);
            this.btnMBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMBrowse.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.MoveImage")));
            this.btnMBrowse.Name = "btnMBrowse";
            this.btnMBrowse.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.NormalImage")));
            this.btnMBrowse.Size = new System.Drawing.Size(84, 23);
            this.btnMBrowse.TabIndex = 177;
            this.btnMBrowse.Text = "浏览(&B)";
            this.btnMBrowse.UseVisualStyleBackColor = true;
            this.btnMBrowse.Click += new System.EventHandler(this.btnMBrowse_Click);
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbMContent);
            this.panBorder.Location = new System.Drawing.Point(55, 294);
            this.panBorder.Name = "panBorder";
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Size = new System.Drawing.Size(833, 140);
            this.panBorder.TabIndex = 199;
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
            this.rtbMContent.Size = new System.Drawing.Size(831, 138);
            this.rtbMContent.TabIndex = 193;
            this.rtbMContent.Text = "";
            this.rtbMContent.WaterMark = "";
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.Depth = 0;
            this.btnUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.DownImage")));
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUpload.Image = null;
            this.btnUpload.IsShowBorder = false;
            this.btnUpload.Location = new System.Drawing.Point(807, 269);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.MoveImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.NormalImage")));
            this.btnUpload.Size = new System.Drawing.Size(81, 23);
            this.btnUpload.TabIndex = 191;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // cbFill
            // 
            this.cbFill.AutoSize = true;
            this.cbFill.Checked = true;
            this.cbFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFill.Location = new System.Drawing.Point(140, 273);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(72, 16);
            this.cbFill.TabIndex = 201;
            this.cbFill.Text = "获取简介";
            this.cbFill.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Depth = 0;
            this.btnClear.DownImage = ((System.Drawing.Image)(resources.GetObject("btnClear.DownImage")));
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClear.Image = null;
            this.btnClear.IsShowBorder = false;
            this.btnClear.Location = new System.Drawing.Point(54, 269);
            this.btnClear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnClear.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnClear.MoveImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClear.NormalImage")));
            this.btnClear.Size = new System.Drawing.Size(81, 23);
            this.btnClear.TabIndex = 191;
            this.btnClear.Text = "清空简介(&C)";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cbAnswer
            // 
            this.cbAnswer.AutoSize = true;
            this.cbAnswer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnswer.ForeColor = System.Drawing.Color.Orange;
            this.cbAnswer.Location = new System.Drawing.Point(570, 37);
            this.cbAnswer.Name = "cbAnswer";
            this.cbAnswer.Size = new System.Drawing.Size(51, 21);
            this.cbAnswer.TabIndex = 203;
            this.cbAnswer.Text = "答案";
            this.cbAnswer.UseVisualStyleBackColor = true;
            this.cbAnswer.Visible = false;
            // 
            // cbDoc
            // 
            this.cbDoc.AutoSize = true;
            this.cbDoc.Checked = true;
            this.cbDoc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDoc.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cbDoc.Location = new System.Drawing.Point(442, 36);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(62, 21);
            this.cbDoc.TabIndex = 204;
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
            this.cbImg.Location = new System.Drawing.Point(506, 36);
            this.cbImg.Name = "cbImg";
            this.cbImg.Size = new System.Drawing.Size(62, 21);
            this.cbImg.TabIndex = 204;
            this.cbImg.TabStop = true;
            this.cbImg.Text = "图片版";
            this.cbImg.UseVisualStyleBackColor = true;
            this.cbImg.Visible = false;
            // 
            // btnCheckResource
            // 
            this.btnCheckResource.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckResource.Depth = 0;
            this.btnCheckResource.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.DownImage")));
            this.btnCheckResource.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCheckResource.Image = null;
            this.btnCheckResource.IsShowBorder = false;
            this.btnCheckResource.Location = new System.Drawing.Point(212, 269);
            this.btnCheckResource.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnCheckResource.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.MoveImage")));
            this.btnCheckResource.Name = "btnCheckResource";
            this.btnCheckResource.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.NormalImage")));
            this.btnCheckResource.Size = new System.Drawing.Size(81, 23);
            this.btnCheckResource.TabIndex = 191;
            this.btnCheckResource.Text = "资源查重(&R)";
            this.btnCheckResource.UseVisualStyleBackColor = false;
            this.btnCheckResource.Click += new System.EventHandler(this.btnCheckResource_Click);
            // 
            // cbSign
            // 
            this.cbSign.AutoSize = true;
            this.cbSign.Checked = true;
            this.cbSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSign.Location = new System.Drawing.Point(238, 220);
            this.cbSign.Name = "cbSign";
            this.cbSign.Size = new System.Drawing.Size(75, 21);
            this.cbSign.TabIndex = 205;
            this.cbSign.Text = "资源标记";
            this.cbSign.UseVisualStyleBackColor = true;
            this.cbSign.Visible = false;
            // 
            // cbOptimization
            // 
            this.cbOptimization.AutoSize = true;
            this.cbOptimization.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOptimization.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.cbOptimization.Location = new System.Drawing.Point(55, 220);
            this.cbOptimization.Name = "cbOptimization";
            this.cbOptimization.Size = new System.Drawing.Size(51, 21);
            this.cbOptimization.TabIndex = 193;
            this.cbOptimization.Text = "优选";
            this.cbOptimization.UseVisualStyleBackColor = true;
            this.cbOptimization.CheckedChanged += new System.EventHandler(this.cbOptimization_CheckedChanged);
            // 
            // comCensorUser
            // 
            this.comCensorUser.Depth = 0;
            this.comCensorUser.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comCensorUser.Location = new System.Drawing.Point(553, 194);
            this.comCensorUser.MaxLength = 32767;
            this.comCensorUser.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comCensorUser.Name = "comCensorUser";
            this.comCensorUser.Size = new System.Drawing.Size(116, 25);
            this.comCensorUser.TabIndex = 194;
            this.comCensorUser.TabStop = false;
            // 
            // labTPName
            // 
            this.labTPName.AutoSize = true;
            this.labTPName.BackColor = System.Drawing.Color.Transparent;
            this.labTPName.Depth = 0;
            this.labTPName.Font = new System.Drawing.Font("微软雅黑", 8.8F, System.Drawing.FontStyle.Bold);
            this.labTPName.ForeColor = System.Drawing.Color.BlueViolet;
            this.labTPName.Location = new System.Drawing.Point(538, 222);
            this.labTPName.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPName.Name = "labTPName";
            this.labTPName.Size = new System.Drawing.Size(47, 17);
            this.labTPName.TabIndex = 195;
            this.labTPName.Text = "第三方:";
            this.labTPName.Visible = false;
            // 
            // txtPointRate
            // 
            this.txtPointRate.Location = new System.Drawing.Point(383, 219);
            this.txtPointRate.Name = "txtPointRate";
            this.txtPointRate.RegexEnable = true;
            this.txtPointRate.RegexValue = "^\\d{0,2}$";
            this.txtPointRate.Size = new System.Drawing.Size(40, 21);
            this.txtPointRate.TabIndex = 194;
            this.txtPointRate.Text = "30";
            // 
            // txtMoneyRate
            // 
            this.txtMoneyRate.Location = new System.Drawing.Point(468, 219);
            this.txtMoneyRate.Name = "txtMoneyRate";
            this.txtMoneyRate.RegexEnable = true;
            this.txtMoneyRate.RegexValue = "^\\d{0,2}$";
            this.txtMoneyRate.Size = new System.Drawing.Size(40, 21);
            this.txtMoneyRate.TabIndex = 194;
            this.txtMoneyRate.Text = "50";
            // 
            // fastLabel2
            // 
            this.fastLabel2.AutoSize = true;
            this.fastLabel2.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel2.Depth = 0;
            this.fastLabel2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel2.ForeColor = System.Drawing.Color.DarkOrange;
            this.fastLabel2.Location = new System.Drawing.Point(357, 220);
            this.fastLabel2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel2.Name = "fastLabel2";
            this.fastLabel2.Size = new System.Drawing.Size(23, 17);
            this.fastLabel2.TabIndex = 195;
            this.fastLabel2.Text = "点:";
            // 
            // fastLabel3
            // 
            this.fastLabel3.AutoSize = true;
            this.fastLabel3.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel3.Depth = 0;
            this.fastLabel3.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel3.ForeColor = System.Drawing.Color.DarkOrange;
            this.fastLabel3.Location = new System.Drawing.Point(443, 221);
            this.fastLabel3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel3.Name = "fastLabel3";
            this.fastLabel3.Size = new System.Drawing.Size(23, 17);
            this.fastLabel3.TabIndex = 195;
            this.fastLabel3.Text = "元:";
            // 
            // fastLabel4
            // 
            this.fastLabel4.AutoSize = true;
            this.fastLabel4.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel4.Depth = 0;
            this.fastLabel4.Font = new System.Drawing.Font("微软雅黑", 8.8F, System.Drawing.FontStyle.Bold);
            this.fastLabel4.ForeColor = System.Drawing.Color.DarkOrange;
            this.fastLabel4.Location = new System.Drawing.Point(310, 221);
            this.fastLabel4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel4.Name = "fastLabel4";
            this.fastLabel4.Size = new System.Drawing.Size(47, 17);
            this.fastLabel4.TabIndex = 195;
            this.fastLabel4.Text = "回扣率:";
            // 
            // fastLabel5
            // 
            this.fastLabel5.AutoSize = true;
            this.fastLabel5.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel5.Depth = 0;
            this.fastLabel5.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel5.ForeColor = System.Drawing.Color.DarkOrange;
            this.fastLabel5.Location = new System.Drawing.Point(425, 221);
            this.fastLabel5.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel5.Name = "fastLabel5";
            this.fastLabel5.Size = new System.Drawing.Size(19, 17);
            this.fastLabel5.TabIndex = 195;
            this.fastLabel5.Text = "%";
            // 
            // fastLabel6
            // 
            this.fastLabel6.AutoSize = true;
            this.fastLabel6.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel6.Depth = 0;
            this.fastLabel6.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel6.ForeColor = System.Drawing.Color.DarkOrange;
            this.fastLabel6.Location = new System.Drawing.Point(509, 221);
            this.fastLabel6.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel6.Name = "fastLabel6";
            this.fastLabel6.Size = new System.Drawing.Size(19, 17);
            this.fastLabel6.TabIndex = 195;
            this.fastLabel6.Text = "%";
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(377, 273);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(96, 16);
            this.cbReadContentNonOle.TabIndex = 201;
            this.cbReadContentNonOle.Text = "快速读取简介";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            // 
            // cbAttr
            // 
            this.cbAttr.AutoSize = true;
            this.cbAttr.Checked = true;
            this.cbAttr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttr.Location = new System.Drawing.Point(299, 273);
            this.cbAttr.Name = "cbAttr";
            this.cbAttr.Size = new System.Drawing.Size(72, 16);
            this.cbAttr.TabIndex = 201;
            this.cbAttr.Text = "获取属性";
            this.cbAttr.UseVisualStyleBackColor = true;
            // 
            // cbTP
            // 
            this.cbTP.AutoSize = true;
            this.cbTP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTP.ForeColor = System.Drawing.Color.BlueViolet;
            this.cbTP.Location = new System.Drawing.Point(171, 220);
            this.cbTP.Name = "cbTP";
            this.cbTP.Size = new System.Drawing.Size(63, 21);
            this.cbTP.TabIndex = 205;
            this.cbTP.Text = "第三方";
            this.cbTP.UseVisualStyleBackColor = true;
            this.cbTP.Visible = false;
            this.cbTP.CheckedChanged += new System.EventHandler(this.cbTP_CheckedChanged);
            // 
            // txtRealMoneyRate
            // 
            this.txtRealMoneyRate.Location = new System.Drawing.Point(715, 221);
            this.txtRealMoneyRate.Name = "txtRealMoneyRate";
            this.txtRealMoneyRate.RegexEnable = true;
            this.txtRealMoneyRate.RegexValue = "^\\d{0,2}$";
            this.txtRealMoneyRate.Size = new System.Drawing.Size(40, 21);
            this.txtRealMoneyRate.TabIndex = 194;
            this.txtRealMoneyRate.Text = "0";
            this.txtRealMoneyRate.Visible = false;
            // 
            // labTPRate
            // 
            this.labTPRate.AutoSize = true;
            this.labTPRate.BackColor = System.Drawing.Color.Transparent;
            this.labTPRate.Depth = 0;
            this.labTPRate.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labTPRate.ForeColor = System.Drawing.Color.BlueViolet;
            this.labTPRate.Location = new System.Drawing.Point(668, 223);
            this.labTPRate.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPRate.Name = "labTPRate";
            this.labTPRate.Size = new System.Drawing.Size(47, 17);
            this.labTPRate.TabIndex = 195;
            this.labTPRate.Text = "回扣率:";
            this.labTPRate.Visible = false;
            // 
            // labTPPercent
            // 
            this.labTPPercent.AutoSize = true;
            this.labTPPercent.BackColor = System.Drawing.Color.Transparent;
            this.labTPPercent.Depth = 0;
            this.labTPPercent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labTPPercent.ForeColor = System.Drawing.Color.BlueViolet;
            this.labTPPercent.Location = new System.Drawing.Point(757, 221);
            this.labTPPercent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPPercent.Name = "labTPPercent";
            this.labTPPercent.Size = new System.Drawing.Size(19, 17);
            this.labTPPercent.TabIndex = 195;
            this.labTPPercent.Text = "%";
            this.labTPPercent.Visible = false;
            // 
            // fastLabel10
            // 
            this.fastLabel10.AutoSize = true;
            this.fastLabel10.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel10.Depth = 0;
            this.fastLabel10.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel10.ForeColor = System.Drawing.Color.Red;
            this.fastLabel10.Location = new System.Drawing.Point(505, 197);
            this.fastLabel10.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel10.Name = "fastLabel10";
            this.fastLabel10.Size = new System.Drawing.Size(47, 17);
            this.fastLabel10.TabIndex = 195;
            this.fastLabel10.Text = "审核人:";
            // 
            // cbNewExam
            // 
            this.cbNewExam.AutoSize = true;
            this.cbNewExam.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNewExam.ForeColor = System.Drawing.Color.DeepPink;
            this.cbNewExam.Location = new System.Drawing.Point(108, 220);
            this.cbNewExam.Name = "cbNewExam";
            this.cbNewExam.Size = new System.Drawing.Size(63, 21);
            this.cbNewExam.TabIndex = 193;
            this.cbNewExam.Text = "新高考";
            this.cbNewExam.UseVisualStyleBackColor = true;
            this.cbNewExam.CheckedChanged += new System.EventHandler(this.cbSchool_CheckedChanged);
            // 
            // cbAnonymous
            // 
            this.cbAnonymous.AutoSize = true;
            this.cbAnonymous.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnonymous.Location = new System.Drawing.Point(477, 271);
            this.cbAnonymous.Name = "cbAnonymous";
            this.cbAnonymous.Size = new System.Drawing.Size(75, 21);
            this.cbAnonymous.TabIndex = 249;
            this.cbAnonymous.Text = "匿名上传";
            this.cbAnonymous.UseVisualStyleBackColor = true;
            // 
            // cbCanDownload
            // 
            this.cbCanDownload.AutoSize = true;
            this.cbCanDownload.Checked = true;
            this.cbCanDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCanDownload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanDownload.ForeColor = System.Drawing.Color.Chocolate;
            this.cbCanDownload.Location = new System.Drawing.Point(531, 36);
            this.cbCanDownload.Name = "cbCanDownload";
            this.cbCanDownload.Size = new System.Drawing.Size(75, 21);
            this.cbCanDownload.TabIndex = 198;
            this.cbCanDownload.Text = "允许下载";
            this.cbCanDownload.UseVisualStyleBackColor = true;
            this.cbCanDownload.Visible = false;
            // 
            // txtRealMoney
            // 
            this.txtRealMoney.Location = new System.Drawing.Point(622, 221);
            this.txtRealMoney.MaxLength = 6;
            this.txtRealMoney.Name = "txtRealMoney";
            this.txtRealMoney.RegexEnable = true;
            this.txtRealMoney.RegexValue = "^\\d*(?:.\\d{0,2})?$";
            this.txtRealMoney.Size = new System.Drawing.Size(40, 21);
            this.txtRealMoney.TabIndex = 194;
            this.txtRealMoney.Text = "0";
            this.txtRealMoney.Visible = false;
            // 
            // labTPMoney
            // 
            this.labTPMoney.AutoSize = true;
            this.labTPMoney.BackColor = System.Drawing.Color.Transparent;
            this.labTPMoney.Depth = 0;
            this.labTPMoney.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labTPMoney.ForeColor = System.Drawing.Color.BlueViolet;
            this.labTPMoney.Location = new System.Drawing.Point(586, 223);
            this.labTPMoney.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPMoney.Name = "labTPMoney";
            this.labTPMoney.Size = new System.Drawing.Size(35, 17);
            this.labTPMoney.TabIndex = 195;
            this.labTPMoney.Text = "现金:";
            this.labTPMoney.Visible = false;
            // 
            // txtTPYear
            // 
            this.txtTPYear.Enabled = false;
            this.txtTPYear.Location = new System.Drawing.Point(818, 221);
            this.txtTPYear.MaxLength = 6;
            this.txtTPYear.Name = "txtTPYear";
            this.txtTPYear.RegexEnable = true;
            this.txtTPYear.RegexValue = "^\\d*(?:.\\d{0,2})?$";
            this.txtTPYear.Size = new System.Drawing.Size(40, 21);
            this.txtTPYear.TabIndex = 194;
            this.txtTPYear.Text = "0";
            this.txtTPYear.Visible = false;
            // 
            // labTPYear
            // 
            this.labTPYear.AutoSize = true;
            this.labTPYear.BackColor = System.Drawing.Color.Transparent;
            this.labTPYear.Depth = 0;
            this.labTPYear.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labTPYear.ForeColor = System.Drawing.Color.BlueViolet;
            this.labTPYear.Location = new System.Drawing.Point(782, 223);
            this.labTPYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labTPYear.Name = "labTPYear";
            this.labTPYear.Size = new System.Drawing.Size(35, 17);
            this.labTPYear.TabIndex = 195;
            this.labTPYear.Text = "年限:";
            this.labTPYear.Visible = false;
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
            this.comMNode.Location = new System.Drawing.Point(633, 86);
            this.comMNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMNode.Name = "comMNode";
            this.comMNode.ShowText = null;
            this.comMNode.Size = new System.Drawing.Size(255, 25);
            this.comMNode.TabIndex = 250;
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
            this.comMChapter.Location = new System.Drawing.Point(416, 86);
            this.comMChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMChapter.Name = "comMChapter";
            this.comMChapter.ShowText = null;
            this.comMChapter.Size = new System.Drawing.Size(216, 25);
            this.comMChapter.TabIndex = 251;
            this.comMChapter.SelectedIndexChanged += new System.EventHandler(this.ComMChapter_SelectedValueChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(145, 8);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtMSchool);
            this.splitContainer1.Panel1.Controls.Add(this.label24);
            this.splitContainer1.Panel1.Controls.Add(this.btnMSelect);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtProvideSchool);
            this.splitContainer1.Panel2.Controls.Add(this.fastLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.btnMProvideSelecte);
            this.splitContainer1.Size = new System.Drawing.Size(742, 22);
            this.splitContainer1.SplitterDistance = 374;
            this.splitContainer1.TabIndex = 252;
            // 
            // txtMSchool
            // 
            this.txtMSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMSchool.Depth = 0;
            this.txtMSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMSchool.Hint = "";
            this.txtMSchool.Location = new System.Drawing.Point(46, 0);
            this.txtMSchool.MaxLength = 32767;
            this.txtMSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMSchool.Multiline = false;
            this.txtMSchool.Name = "txtMSchool";
            this.txtMSchool.PasswordChar = '\0';
            this.txtMSchool.ReadOnly = true;
            this.txtMSchool.SelectedText = "";
            this.txtMSchool.SelectionLength = 0;
            this.txtMSchool.SelectionStart = 0;
            this.txtMSchool.Size = new System.Drawing.Size(242, 22);
            this.txtMSchool.TabIndex = 188;
            this.txtMSchool.TabStop = false;
            this.txtMSchool.UseSystemPasswordChar = false;
            this.txtMSchool.WaterMark = "(选填)";
            this.txtMSchool.DoubleClick += new System.EventHandler(this.txtMSchool_DoubleClick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Depth = 0;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label24.Location = new System.Drawing.Point(0, 4);
            this.label24.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 17);
            this.label24.TabIndex = 187;
            this.label24.Text = "学  校：";
            // 
            // txtProvideSchool
            // 
            this.txtProvideSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProvideSchool.Depth = 0;
            this.txtProvideSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtProvideSchool.Hint = "";
            this.txtProvideSchool.Location = new System.Drawing.Point(49, 0);
            this.txtProvideSchool.MaxLength = 32767;
            this.txtProvideSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtProvideSchool.Multiline = false;
            this.txtProvideSchool.Name = "txtProvideSchool";
            this.txtProvideSchool.PasswordChar = '\0';
            this.txtProvideSchool.ReadOnly = true;
            this.txtProvideSchool.SelectedText = "";
            this.txtProvideSchool.SelectionLength = 0;
            this.txtProvideSchool.SelectionStart = 0;
            this.txtProvideSchool.Size = new System.Drawing.Size(230, 22);
            this.txtProvideSchool.TabIndex = 189;
            this.txtProvideSchool.TabStop = false;
            this.txtProvideSchool.UseSystemPasswordChar = false;
            this.txtProvideSchool.WaterMark = "(选填)";
            this.txtProvideSchool.DoubleClick += new System.EventHandler(this.txtProvideSchool_DoubleClick);
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel1.Location = new System.Drawing.Point(0, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 188;
            this.fastLabel1.Text = "提供校：";
            // 
            // btnMProvideSelecte
            // 
            this.btnMProvideSelecte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMProvideSelecte.BackColor = System.Drawing.Color.Transparent;
            this.btnMProvideSelecte.Depth = 0;
            this.btnMProvideSelecte.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMProvideSelecte.DownImage")));
            this.btnMProvideSelecte.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnMProvideSelecte.Image = null;
            this.btnMProvideSelecte.IsShowBorder = false;
            this.btnMProvideSelecte.Location = new System.Drawing.Point(277, 0);
            this.btnMProvideSelecte.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMProvideSelecte.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMProvideSelecte.MoveImage")));
            this.btnMProvideSelecte.Name = "btnMProvideSelecte";
            this.btnMProvideSelecte.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMProvideSelecte.NormalImage")));
            this.btnMProvideSelecte.Size = new System.Drawing.Size(84, 23);
            this.btnMProvideSelecte.TabIndex = 179;
            this.btnMProvideSelecte.Text = "选取(&S)";
            this.btnMProvideSelecte.UseVisualStyleBackColor = true;
            this.btnMProvideSelecte.Click += new System.EventHandler(this.btnMProvideSelecte_Click);
            // 
            // comMArea
            // 
            this.comMArea.BackColor = System.Drawing.Color.White;
            this.comMArea.Depth = 0;
            this.comMArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMArea.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMArea.Location = new System.Drawing.Point(54, 60);
            this.comMArea.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMArea.Name = "comMArea";
            this.comMArea.Size = new System.Drawing.Size(380, 25);
            this.comMArea.TabIndex = 254;
            // 
            // fastLabel7
            // 
            this.fastLabel7.AutoSize = true;
            this.fastLabel7.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel7.Depth = 0;
            this.fastLabel7.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel7.Location = new System.Drawing.Point(3, 64);
            this.fastLabel7.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel7.Name = "fastLabel7";
            this.fastLabel7.Size = new System.Drawing.Size(56, 17);
            this.fastLabel7.TabIndex = 167;
            this.fastLabel7.Text = "地   区：";
            // 
            // FrmEditorMiddle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(893, 446);
            this.Controls.Add(this.comMArea);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.comMChapter);
            this.Controls.Add(this.comMNode);
            this.Controls.Add(this.cbAnonymous);
            this.Controls.Add(this.labTPPercent);
            this.Controls.Add(this.fastLabel6);
            this.Controls.Add(this.fastLabel5);
            this.Controls.Add(this.fastLabel2);
            this.Controls.Add(this.cbTP);
            this.Controls.Add(this.cbSign);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.cbAttr);
            this.Controls.Add(this.cbFill);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.comService);
            this.Controls.Add(this.txtMKeyword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fastLabel10);
            this.Controls.Add(this.labTPName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labTPRate);
            this.Controls.Add(this.fastLabel3);
            this.Controls.Add(this.labTPYear);
            this.Controls.Add(this.labTPMoney);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fastLabel4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comCensorUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.txtRealMoneyRate);
            this.Controls.Add(this.txtMoneyRate);
            this.Controls.Add(this.txtPointRate);
            this.Controls.Add(this.txtTPYear);
            this.Controls.Add(this.txtRealMoney);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.txtPoint);
            this.Controls.Add(this.cbOptimization);
            this.Controls.Add(this.cbBoutique);
            this.Controls.Add(this.cbSupply);
            this.Controls.Add(this.cbNewExam);
            this.Controls.Add(this.cbSchool);
            this.Controls.Add(this.btnGetKeyword);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCheckResource);
            this.Controls.Add(this.btnMAdd);
            this.Controls.Add(this.comMPoint);
            this.Controls.Add(this.comMClassGrade);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comMClassTwo);
            this.Controls.Add(this.comMClassOne);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnMBrowse);
            this.Controls.Add(this.txtMAdditional);
            this.Controls.Add(this.comMGrade);
            this.Controls.Add(this.comMYear);
            this.Controls.Add(this.comMTitle);
            this.Controls.Add(this.comMTitleClass);
            this.Controls.Add(this.comMSubject);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.fastLabel7);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cbCanDownload);
            this.Controls.Add(this.cbMiviren);
            this.Controls.Add(this.cbDoc);
            this.Controls.Add(this.cbImg);
            this.Controls.Add(this.cbAnswer);
            this.Controls.Add(this.cbAnalyze);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorMiddle";
            this.Load += new System.EventHandler(this.FrmEditorMiddle_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragEnter);
            this.conContext.ResumeLayout(false);
            this.panBorder.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GALBEZO.Beautify.ComboBoxTreeView comMPoint;
        public GALBEZO.Beautify.ComboBoxTreeView comMClassGrade;
        private GALBEZO.Beautify.FastLabel label16;
        private GALBEZO.Beautify.ComboBoxLight comMClassTwo;
        private GALBEZO.Beautify.ComboBoxLight comMClassOne;
        private GALBEZO.Beautify.FastLabel label19;
        private GALBEZO.Beautify.LightButton btnMSelect;
        private GALBEZO.Beautify.LightButton btnMBrowse;
        private GALBEZO.Beautify.MainTextBox txtMAdditional;
        private GALBEZO.Beautify.ComboBoxLight comMGrade;
        private GALBEZO.Beautify.ComboBoxLight comMYear;
        private GALBEZO.Beautify.MainTextBox comMTitle;
        private GALBEZO.Beautify.ComboBoxLight comMTitleClass;
        private GALBEZO.Beautify.ComboBoxLight comMSubject;
        private GALBEZO.Beautify.FastLabel label17;
        private GALBEZO.Beautify.FastLabel label18;
        private GALBEZO.Beautify.FastLabel label20;
        private GALBEZO.Beautify.FastLabel label21;
        private GALBEZO.Beautify.FastLabel label27;
        private GALBEZO.Beautify.FastLabel label28;
        private GALBEZO.Beautify.LightButton btnMAdd;
        private GALBEZO.Beautify.FastLabel label1;
        private GALBEZO.Beautify.LightButton btnGetKeyword;
        private System.Windows.Forms.CheckBox cbSchool;
        private System.Windows.Forms.CheckBox cbSupply;
        private System.Windows.Forms.CheckBox cbBoutique;
        private System.Windows.Forms.CheckBox cbAnalyze;
        private GALBEZO.Beautify.NumberTextBox txtPoint;
        private GALBEZO.Beautify.FastLabel label2;
        private GALBEZO.Beautify.NumberTextBox txtMoney;
        private GALBEZO.Beautify.FastLabel label3;
        private GALBEZO.Beautify.MainTextBox txtUser;
        private GALBEZO.Beautify.FastLabel label4;
        private GALBEZO.Beautify.MainTextBox txtMKeyword;
        private GALBEZO.Beautify.ComboBoxLight comService;
        private GALBEZO.Beautify.FastLabel label5;
        private System.Windows.Forms.CheckBox cbMiviren;
        private System.Windows.Forms.ContextMenuStrip conContext;
        private System.Windows.Forms.ToolStripMenuItem saToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem psToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asToolStripMenuItem;
        private System.Windows.Forms.Panel panBorder;
        private GALBEZO.Beautify.RichTextBoxLight rtbMContent;
        private GALBEZO.Beautify.LightButton btnUpload;
        private System.Windows.Forms.CheckBox cbFill;
        private GALBEZO.Beautify.LightButton btnClear;
        private System.Windows.Forms.CheckBox cbAnswer;
        private System.Windows.Forms.RadioButton cbDoc;
        private System.Windows.Forms.RadioButton cbImg;
        private GALBEZO.Beautify.LightButton btnCheckResource;
        private System.Windows.Forms.CheckBox cbSign;
        private System.Windows.Forms.CheckBox cbOptimization;
        private GALBEZO.Beautify.ComboBoxLight comCensorUser;
        private GALBEZO.Beautify.FastLabel labTPName;
        private GALBEZO.Beautify.NumberTextBox txtPointRate;
        private GALBEZO.Beautify.NumberTextBox txtMoneyRate;
        private GALBEZO.Beautify.FastLabel fastLabel2;
        private GALBEZO.Beautify.FastLabel fastLabel3;
        private GALBEZO.Beautify.FastLabel fastLabel4;
        private GALBEZO.Beautify.FastLabel fastLabel5;
        private GALBEZO.Beautify.FastLabel fastLabel6;
        private System.Windows.Forms.CheckBox cbReadContentNonOle;
        private System.Windows.Forms.CheckBox cbAttr;
        private System.Windows.Forms.CheckBox cbTP;
        private GALBEZO.Beautify.NumberTextBox txtRealMoneyRate;
        private GALBEZO.Beautify.FastLabel labTPRate;
        private GALBEZO.Beautify.FastLabel labTPPercent;
        private GALBEZO.Beautify.FastLabel fastLabel10;
        private System.Windows.Forms.CheckBox cbNewExam;
        private System.Windows.Forms.CheckBox cbAnonymous;
        private System.Windows.Forms.CheckBox cbCanDownload;
        private GALBEZO.Beautify.NumberTextBox txtRealMoney;
        private GALBEZO.Beautify.FastLabel labTPMoney;
        private GALBEZO.Beautify.NumberTextBox txtTPYear;
        private GALBEZO.Beautify.FastLabel labTPYear;
        public GALBEZO.Beautify.ComboBoxTreeView comMNode;
        public GALBEZO.Beautify.ComboBoxTreeView comMChapter;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALBEZO.Beautify.MainTextBox txtMSchool;
        private GALBEZO.Beautify.FastLabel label24;
        private GALBEZO.Beautify.MainTextBox txtProvideSchool;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.LightButton btnMProvideSelecte;
        private GALBEZO.Beautify.ComboBoxHost comMArea;
        private GALBEZO.Beautify.FastLabel fastLabel7;
    }
}
