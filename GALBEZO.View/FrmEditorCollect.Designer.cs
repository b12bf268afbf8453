namespace GALBEZO.View
{
    partial class FrmEditorCollect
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorCollect));
            this.txtMAdditional = new GALBEZO.Beautify.MainTextBox();
            this.label20 = new GALBEZO.Beautify.FastLabel();
            this.cbHideNameUpload = new System.Windows.Forms.CheckBox();
            this.comMTitle = new GALBEZO.Beautify.MainTextBox();
            this.label18 = new GALBEZO.Beautify.FastLabel();
            this.cbAnswer = new System.Windows.Forms.CheckBox();
            this.cbAnalyze = new System.Windows.Forms.CheckBox();
            this.cbDoc = new System.Windows.Forms.RadioButton();
            this.cbImg = new System.Windows.Forms.RadioButton();
            this.cbMiviren = new System.Windows.Forms.CheckBox();
            this.comMPoint = new GALBEZO.Beautify.ComboBoxTreeView();
            this.comMClassGrade = new GALBEZO.Beautify.ComboBoxTreeView();
            this.label16 = new GALBEZO.Beautify.FastLabel();
            this.comMNode = new GALBEZO.Beautify.ComboBoxLight();
            this.comMChapter = new GALBEZO.Beautify.ComboBoxLight();
            this.comMProvince = new GALBEZO.Beautify.ComboBoxLight();
            this.comMYear = new GALBEZO.Beautify.ComboBoxLight();
            this.comMSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label21 = new GALBEZO.Beautify.FastLabel();
            this.label28 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.fastLabel2 = new GALBEZO.Beautify.FastLabel();
            this.panBorder = new System.Windows.Forms.Panel();
            this.rtbMContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.cbAttr = new System.Windows.Forms.CheckBox();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.fastLabel3 = new GALBEZO.Beautify.FastLabel();
            this.txtTask = new GALBEZO.Beautify.MainTextBox();
            this.fastLabel4 = new GALBEZO.Beautify.FastLabel();
            this.comSupplier = new GALBEZO.Beautify.ComboBoxLight();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.btnClear = new GALBEZO.Beautify.LightButton();
            this.btnMAdd = new GALBEZO.Beautify.LightButton();
            this.btnCheckResource = new GALBEZO.Beautify.LightButton();
            this.btnMBrowse = new GALBEZO.Beautify.LightButton();
            this.cbSign = new System.Windows.Forms.CheckBox();
            this.cbNewExam = new System.Windows.Forms.CheckBox();
            this.txtUser = new GALBEZO.Beautify.MainTextBox();
            this.fastLabel5 = new GALBEZO.Beautify.FastLabel();
            this.panBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMAdditional
            // 
            this.txtMAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMAdditional.Depth = 0;
            this.txtMAdditional.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMAdditional.Hint = "";
            this.txtMAdditional.Location = new System.Drawing.Point(54, 12);
            this.txtMAdditional.MaxLength = 150;
            this.txtMAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMAdditional.Multiline = false;
            this.txtMAdditional.Name = "txtMAdditional";
            this.txtMAdditional.PasswordChar = '\0';
            this.txtMAdditional.ReadOnly = true;
            this.txtMAdditional.SelectedText = "";
            this.txtMAdditional.SelectionLength = 0;
            this.txtMAdditional.SelectionStart = 0;
            this.txtMAdditional.Size = new System.Drawing.Size(556, 22);
            this.txtMAdditional.TabIndex = 179;
            this.txtMAdditional.TabStop = false;
            this.txtMAdditional.UseSystemPasswordChar = false;
            this.txtMAdditional.WaterMark = "请浏览要上传的资源";
            this.txtMAdditional.DoubleClick += new System.EventHandler(this.txtMAdditional_DoubleClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Depth = 0;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label20.Location = new System.Drawing.Point(3, 12);
            this.label20.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 17);
            this.label20.TabIndex = 178;
            this.label20.Text = "附   件：";
            // 
            // cbHideNameUpload
            // 
            this.cbHideNameUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHideNameUpload.AutoSize = true;
            this.cbHideNameUpload.Checked = true;
            this.cbHideNameUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHideNameUpload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHideNameUpload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbHideNameUpload.Location = new System.Drawing.Point(766, 13);
            this.cbHideNameUpload.Name = "cbHideNameUpload";
            this.cbHideNameUpload.Size = new System.Drawing.Size(75, 21);
            this.cbHideNameUpload.TabIndex = 194;
            this.cbHideNameUpload.Text = "匿名上传";
            this.cbHideNameUpload.UseVisualStyleBackColor = true;
            // 
            // comMTitle
            // 
            this.comMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMTitle.Depth = 0;
            this.comMTitle.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMTitle.Hint = "";
            this.comMTitle.Location = new System.Drawing.Point(54, 43);
            this.comMTitle.MaxLength = 32767;
            this.comMTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMTitle.Multiline = false;
            this.comMTitle.Name = "comMTitle";
            this.comMTitle.PasswordChar = '\0';
            this.comMTitle.ReadOnly = false;
            this.comMTitle.SelectedText = "";
            this.comMTitle.SelectionLength = 0;
            this.comMTitle.SelectionStart = 0;
            this.comMTitle.Size = new System.Drawing.Size(556, 22);
            this.comMTitle.TabIndex = 196;
            this.comMTitle.TabStop = false;
            this.comMTitle.UseSystemPasswordChar = false;
            this.comMTitle.WaterMark = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Depth = 0;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label18.Location = new System.Drawing.Point(3, 43);
            this.label18.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 195;
            this.label18.Text = "标   题：";
            // 
            // cbAnswer
            // 
            this.cbAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAnswer.AutoSize = true;
            this.cbAnswer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnswer.ForeColor = System.Drawing.Color.Orange;
            this.cbAnswer.Location = new System.Drawing.Point(739, 41);
            this.cbAnswer.Name = "cbAnswer";
            this.cbAnswer.Size = new System.Drawing.Size(51, 21);
            this.cbAnswer.TabIndex = 207;
            this.cbAnswer.Text = "答案";
            this.cbAnswer.UseVisualStyleBackColor = true;
            // 
            // cbAnalyze
            // 
            this.cbAnalyze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAnalyze.AutoSize = true;
            this.cbAnalyze.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnalyze.ForeColor = System.Drawing.Color.BlueViolet;
            this.cbAnalyze.Location = new System.Drawing.Point(790, 41);
            this.cbAnalyze.Name = "cbAnalyze";
            this.cbAnalyze.Size = new System.Drawing.Size(51, 21);
            this.cbAnalyze.TabIndex = 205;
            this.cbAnalyze.Text = "解析";
            this.cbAnalyze.UseVisualStyleBackColor = true;
            // 
            // cbDoc
            // 
            this.cbDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDoc.AutoSize = true;
            this.cbDoc.Checked = true;
            this.cbDoc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDoc.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cbDoc.Location = new System.Drawing.Point(611, 40);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(62, 21);
            this.cbDoc.TabIndex = 208;
            this.cbDoc.TabStop = true;
            this.cbDoc.Text = "文档版";
            this.cbDoc.UseVisualStyleBackColor = true;
            // 
            // cbImg
            // 
            this.cbImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbImg.AutoSize = true;
            this.cbImg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbImg.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cbImg.Location = new System.Drawing.Point(675, 40);
            this.cbImg.Name = "cbImg";
            this.cbImg.Size = new System.Drawing.Size(62, 21);
            this.cbImg.TabIndex = 209;
            this.cbImg.TabStop = true;
            this.cbImg.Text = "图片版";
            this.cbImg.UseVisualStyleBackColor = true;
            // 
            // cbMiviren
            // 
            this.cbMiviren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMiviren.AutoSize = true;
            this.cbMiviren.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMiviren.ForeColor = System.Drawing.Color.LimeGreen;
            this.cbMiviren.Location = new System.Drawing.Point(611, 37);
            this.cbMiviren.Name = "cbMiviren";
            this.cbMiviren.Size = new System.Drawing.Size(87, 21);
            this.cbMiviren.TabIndex = 206;
            this.cbMiviren.Text = "本站自制";
            this.cbMiviren.UseVisualStyleBackColor = true;
            this.cbMiviren.Visible = false;
            // 
            // comMPoint
            // 
            this.comMPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMPoint.CheckVersion = false;
            this.comMPoint.CurrNode = null;
            this.comMPoint.Depth = 0;
            this.comMPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMPoint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMPoint.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMPoint.FormattingEnabled = true;
            this.comMPoint.Items.AddRange(new object[] {
            "请选择"});
            this.comMPoint.Location = new System.Drawing.Point(54, 163);
            this.comMPoint.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMPoint.Name = "comMPoint";
            this.comMPoint.ShowText = null;
            this.comMPoint.Size = new System.Drawing.Size(778, 25);
            this.comMPoint.TabIndex = 227;
            // 
            // comMClassGrade
            // 
            this.comMClassGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMClassGrade.CheckVersion = false;
            this.comMClassGrade.CurrNode = null;
            this.comMClassGrade.Depth = 0;
            this.comMClassGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMClassGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMClassGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMClassGrade.FormattingEnabled = true;
            this.comMClassGrade.Items.AddRange(new object[] {
            "请选择"});
            this.comMClassGrade.Location = new System.Drawing.Point(54, 133);
            this.comMClassGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMClassGrade.Name = "comMClassGrade";
            this.comMClassGrade.ShowText = null;
            this.comMClassGrade.Size = new System.Drawing.Size(367, 25);
            this.comMClassGrade.TabIndex = 226;
            this.comMClassGrade.SelectedIndexChanged += new System.EventHandler(this.comMClassGrade_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Depth = 0;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label16.Location = new System.Drawing.Point(4, 167);
            this.label16.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 225;
            this.label16.Text = "知识点：";
            // 
            // comMNode
            // 
            this.comMNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMNode.Depth = 0;
            this.comMNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMNode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMNode.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMNode.FormattingEnabled = true;
            this.comMNode.Location = new System.Drawing.Point(650, 133);
            this.comMNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMNode.Name = "comMNode";
            this.comMNode.Size = new System.Drawing.Size(182, 25);
            this.comMNode.TabIndex = 217;
            // 
            // comMChapter
            // 
            this.comMChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMChapter.Depth = 0;
            this.comMChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMChapter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMChapter.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMChapter.FormattingEnabled = true;
            this.comMChapter.Location = new System.Drawing.Point(428, 133);
            this.comMChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMChapter.Name = "comMChapter";
            this.comMChapter.Size = new System.Drawing.Size(216, 25);
            this.comMChapter.TabIndex = 216;
            this.comMChapter.SelectedIndexChanged += new System.EventHandler(this.comMChapter_SelectedIndexChanged);
            // 
            // comMProvince
            // 
            this.comMProvince.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMProvince.Depth = 0;
            this.comMProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMProvince.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMProvince.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMProvince.FormattingEnabled = true;
            this.comMProvince.Location = new System.Drawing.Point(400, 100);
            this.comMProvince.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMProvince.Name = "comMProvince";
            this.comMProvince.Size = new System.Drawing.Size(182, 25);
            this.comMProvince.TabIndex = 215;
            this.comMProvince.SelectedIndexChanged += new System.EventHandler(this.comMProvince_SelectedIndexChanged);
            // 
            // comMYear
            // 
            this.comMYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comMYear.Depth = 0;
            this.comMYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMYear.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMYear.FormattingEnabled = true;
            this.comMYear.Location = new System.Drawing.Point(650, 100);
            this.comMYear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMYear.Name = "comMYear";
            this.comMYear.Size = new System.Drawing.Size(182, 25);
            this.comMYear.TabIndex = 214;
            this.comMYear.SelectedIndexChanged += new System.EventHandler(this.comMYear_SelectedIndexChanged);
            // 
            // comMSubject
            // 
            this.comMSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comMSubject.Depth = 0;
            this.comMSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comMSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comMSubject.FormattingEnabled = true;
            this.comMSubject.Location = new System.Drawing.Point(54, 100);
            this.comMSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comMSubject.Name = "comMSubject";
            this.comMSubject.Size = new System.Drawing.Size(278, 25);
            this.comMSubject.TabIndex = 213;
            this.comMSubject.SelectedIndexChanged += new System.EventHandler(this.comMSubject_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Depth = 0;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label21.Location = new System.Drawing.Point(4, 136);
            this.label21.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 211;
            this.label21.Text = "教   材：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Depth = 0;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label28.Location = new System.Drawing.Point(3, 105);
            this.label28.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 210;
            this.label28.Text = "学   科：";
            // 
            // fastLabel1
            // 
            this.fastLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel1.Location = new System.Drawing.Point(338, 105);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 210;
            this.fastLabel1.Text = "地   区：";
            // 
            // fastLabel2
            // 
            this.fastLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastLabel2.AutoSize = true;
            this.fastLabel2.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel2.Depth = 0;
            this.fastLabel2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel2.Location = new System.Drawing.Point(588, 105);
            this.fastLabel2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel2.Name = "fastLabel2";
            this.fastLabel2.Size = new System.Drawing.Size(56, 17);
            this.fastLabel2.TabIndex = 210;
            this.fastLabel2.Text = "年   份：";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbMContent);
            this.panBorder.Location = new System.Drawing.Point(55, 241);
            this.panBorder.Name = "panBorder";
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Size = new System.Drawing.Size(777, 110);
            this.panBorder.TabIndex = 229;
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
            this.rtbMContent.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.rtbMContent.Location = new System.Drawing.Point(1, 1);
            this.rtbMContent.MaxLength = 9999999;
            this.rtbMContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbMContent.Name = "rtbMContent";
            this.rtbMContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbMContent.Size = new System.Drawing.Size(775, 108);
            this.rtbMContent.TabIndex = 193;
            this.rtbMContent.Text = "";
            this.rtbMContent.WaterMark = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label17.Location = new System.Drawing.Point(4, 244);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 228;
            this.label17.Text = "简   介：";
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(296, 219);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(96, 16);
            this.cbReadContentNonOle.TabIndex = 234;
            this.cbReadContentNonOle.Text = "快速读取简介";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            // 
            // cbAttr
            // 
            this.cbAttr.AutoSize = true;
            this.cbAttr.Checked = true;
            this.cbAttr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttr.Location = new System.Drawing.Point(218, 219);
            this.cbAttr.Name = "cbAttr";
            this.cbAttr.Size = new System.Drawing.Size(72, 16);
            this.cbAttr.TabIndex = 235;
            this.cbAttr.Text = "获取属性";
            this.cbAttr.UseVisualStyleBackColor = true;
            // 
            // cbFill
            // 
            this.cbFill.AutoSize = true;
            this.cbFill.Checked = true;
            this.cbFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFill.Location = new System.Drawing.Point(140, 219);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(72, 16);
            this.cbFill.TabIndex = 236;
            this.cbFill.Text = "获取简介";
            this.cbFill.UseVisualStyleBackColor = true;
            // 
            // fastLabel3
            // 
            this.fastLabel3.AutoSize = true;
            this.fastLabel3.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel3.Depth = 0;
            this.fastLabel3.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel3.Location = new System.Drawing.Point(3, 74);
            this.fastLabel3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel3.Name = "fastLabel3";
            this.fastLabel3.Size = new System.Drawing.Size(56, 17);
            this.fastLabel3.TabIndex = 195;
            this.fastLabel3.Text = "任   务：";
            // 
            // txtTask
            // 
            this.txtTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTask.Depth = 0;
            this.txtTask.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.txtTask.Hint = "";
            this.txtTask.Location = new System.Drawing.Point(54, 73);
            this.txtTask.MaxLength = 32767;
            this.txtTask.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtTask.Multiline = false;
            this.txtTask.Name = "txtTask";
            this.txtTask.PasswordChar = '\0';
            this.txtTask.ReadOnly = false;
            this.txtTask.SelectedText = "";
            this.txtTask.SelectionLength = 0;
            this.txtTask.SelectionStart = 0;
            this.txtTask.Size = new System.Drawing.Size(556, 22);
            this.txtTask.TabIndex = 196;
            this.txtTask.TabStop = false;
            this.txtTask.UseSystemPasswordChar = false;
            this.txtTask.WaterMark = "点击选择征集任务";
            this.txtTask.Click += new System.EventHandler(this.txtTask_Click);
            // 
            // fastLabel4
            // 
            this.fastLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fastLabel4.AutoSize = true;
            this.fastLabel4.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel4.Depth = 0;
            this.fastLabel4.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel4.Location = new System.Drawing.Point(616, 71);
            this.fastLabel4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel4.Name = "fastLabel4";
            this.fastLabel4.Size = new System.Drawing.Size(56, 17);
            this.fastLabel4.TabIndex = 195;
            this.fastLabel4.Text = "提供人：";
            // 
            // comSupplier
            // 
            this.comSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comSupplier.Depth = 0;
            this.comSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSupplier.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comSupplier.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comSupplier.FormattingEnabled = true;
            this.comSupplier.Location = new System.Drawing.Point(667, 67);
            this.comSupplier.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comSupplier.Name = "comSupplier";
            this.comSupplier.Size = new System.Drawing.Size(165, 25);
            this.comSupplier.TabIndex = 214;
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
            this.btnUpload.Location = new System.Drawing.Point(751, 214);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.MoveImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.NormalImage")));
            this.btnUpload.Size = new System.Drawing.Size(81, 23);
            this.btnUpload.TabIndex = 230;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Depth = 0;
            this.btnClear.DownImage = ((System.Drawing.Image)(resources.GetObject("btnClear.DownImage")));
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClear.Image = null;
            this.btnClear.IsShowBorder = false;
            this.btnClear.Location = new System.Drawing.Point(54, 216);
            this.btnClear.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnClear.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnClear.MoveImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClear.NormalImage")));
            this.btnClear.Size = new System.Drawing.Size(81, 23);
            this.btnClear.TabIndex = 231;
            this.btnClear.Text = "清空简介(&C)";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnMAdd.Location = new System.Drawing.Point(667, 214);
            this.btnMAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.MoveImage")));
            this.btnMAdd.Name = "btnMAdd";
            this.btnMAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.NormalImage")));
            this.btnMAdd.Size = new System.Drawing.Size(81, 23);
            this.btnMAdd.TabIndex = 233;
            this.btnMAdd.Text = "加入清单(&A)";
            this.btnMAdd.UseVisualStyleBackColor = false;
            this.btnMAdd.Click += new System.EventHandler(this.btnMAdd_Click);
            // 
            // btnCheckResource
            // 
            this.btnCheckResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckResource.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckResource.Depth = 0;
            this.btnCheckResource.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.DownImage")));
            this.btnCheckResource.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCheckResource.Image = null;
            this.btnCheckResource.IsShowBorder = false;
            this.btnCheckResource.Location = new System.Drawing.Point(686, 11);
            this.btnCheckResource.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnCheckResource.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.MoveImage")));
            this.btnCheckResource.Name = "btnCheckResource";
            this.btnCheckResource.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCheckResource.NormalImage")));
            this.btnCheckResource.Size = new System.Drawing.Size(76, 23);
            this.btnCheckResource.TabIndex = 192;
            this.btnCheckResource.Text = "查重(&R)";
            this.btnCheckResource.UseVisualStyleBackColor = false;
            this.btnCheckResource.Click += new System.EventHandler(this.btnCheckResource_Click);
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
            this.btnMBrowse.Location = new System.Drawing.Point(611, 11);
            this.btnMBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMBrowse.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.MoveImage")));
            this.btnMBrowse.Name = "btnMBrowse";
            this.btnMBrowse.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMBrowse.NormalImage")));
            this.btnMBrowse.Size = new System.Drawing.Size(76, 23);
            this.btnMBrowse.TabIndex = 180;
            this.btnMBrowse.Text = "浏览(&B)";
            this.btnMBrowse.UseVisualStyleBackColor = true;
            this.btnMBrowse.Click += new System.EventHandler(this.btnMBrowse_Click);
            // 
            // cbSign
            // 
            this.cbSign.AutoSize = true;
            this.cbSign.Checked = true;
            this.cbSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSign.Location = new System.Drawing.Point(331, 193);
            this.cbSign.Name = "cbSign";
            this.cbSign.Size = new System.Drawing.Size(75, 21);
            this.cbSign.TabIndex = 237;
            this.cbSign.Text = "资源标记";
            this.cbSign.UseVisualStyleBackColor = true;
            this.cbSign.Visible = false;
            // 
            // cbNewExam
            // 
            this.cbNewExam.AutoSize = true;
            this.cbNewExam.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNewExam.ForeColor = System.Drawing.Color.DeepPink;
            this.cbNewExam.Location = new System.Drawing.Point(60, 193);
            this.cbNewExam.Name = "cbNewExam";
            this.cbNewExam.Size = new System.Drawing.Size(63, 21);
            this.cbNewExam.TabIndex = 238;
            this.cbNewExam.Text = "新高考";
            this.cbNewExam.UseVisualStyleBackColor = true;
            // 
            // txtUser
            // 
            this.txtUser.Depth = 0;
            this.txtUser.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.txtUser.Hint = "";
            this.txtUser.Location = new System.Drawing.Point(176, 191);
            this.txtUser.MaxLength = 32767;
            this.txtUser.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtUser.Multiline = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.PasswordChar = '\0';
            this.txtUser.ReadOnly = false;
            this.txtUser.SelectedText = "";
            this.txtUser.SelectionLength = 0;
            this.txtUser.SelectionStart = 0;
            this.txtUser.Size = new System.Drawing.Size(142, 22);
            this.txtUser.TabIndex = 196;
            this.txtUser.TabStop = false;
            this.txtUser.UseSystemPasswordChar = false;
            this.txtUser.WaterMark = "";
            // 
            // fastLabel5
            // 
            this.fastLabel5.AutoSize = true;
            this.fastLabel5.BackColor = System.Drawing.Color.Transparent;
            this.fastLabel5.Depth = 0;
            this.fastLabel5.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.fastLabel5.ForeColor = System.Drawing.Color.Green;
            this.fastLabel5.Location = new System.Drawing.Point(127, 194);
            this.fastLabel5.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel5.Name = "fastLabel5";
            this.fastLabel5.Size = new System.Drawing.Size(44, 17);
            this.fastLabel5.TabIndex = 195;
            this.fastLabel5.Text = "作者：";
            // 
            // FrmEditorCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(844, 363);
            this.Controls.Add(this.cbNewExam);
            this.Controls.Add(this.cbSign);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.cbAttr);
            this.Controls.Add(this.cbFill);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnMAdd);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.comMPoint);
            this.Controls.Add(this.comMClassGrade);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comMNode);
            this.Controls.Add(this.comMChapter);
            this.Controls.Add(this.comMProvince);
            this.Controls.Add(this.comSupplier);
            this.Controls.Add(this.comMYear);
            this.Controls.Add(this.comMSubject);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.fastLabel2);
            this.Controls.Add(this.fastLabel1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cbAnswer);
            this.Controls.Add(this.cbAnalyze);
            this.Controls.Add(this.cbDoc);
            this.Controls.Add(this.cbImg);
            this.Controls.Add(this.cbMiviren);
            this.Controls.Add(this.txtTask);
            this.Controls.Add(this.fastLabel4);
            this.Controls.Add(this.fastLabel5);
            this.Controls.Add(this.fastLabel3);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.comMTitle);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cbHideNameUpload);
            this.Controls.Add(this.btnCheckResource);
            this.Controls.Add(this.btnMBrowse);
            this.Controls.Add(this.txtMAdditional);
            this.Controls.Add(this.label20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorCollect";
            this.Text = "FrmEditorCollect";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmEditorCollect_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmEditorCollect_DragEnter);
            this.panBorder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GALBEZO.Beautify.LightButton btnMBrowse;
        private GALBEZO.Beautify.MainTextBox txtMAdditional;
        private GALBEZO.Beautify.FastLabel label20;
        private GALBEZO.Beautify.LightButton btnCheckResource;
        private System.Windows.Forms.CheckBox cbHideNameUpload;
        private GALBEZO.Beautify.MainTextBox comMTitle;
        private GALBEZO.Beautify.FastLabel label18;
        private System.Windows.Forms.CheckBox cbAnswer;
        private System.Windows.Forms.CheckBox cbAnalyze;
        private System.Windows.Forms.RadioButton cbDoc;
        private System.Windows.Forms.RadioButton cbImg;
        private System.Windows.Forms.CheckBox cbMiviren;
        public GALBEZO.Beautify.ComboBoxTreeView comMPoint;
        public GALBEZO.Beautify.ComboBoxTreeView comMClassGrade;
        private GALBEZO.Beautify.FastLabel label16;
        private GALBEZO.Beautify.ComboBoxLight comMNode;
        private GALBEZO.Beautify.ComboBoxLight comMChapter;
        private GALBEZO.Beautify.ComboBoxLight comMProvince;
        private GALBEZO.Beautify.ComboBoxLight comMYear;
        private GALBEZO.Beautify.ComboBoxLight comMSubject;
        private GALBEZO.Beautify.FastLabel label21;
        private GALBEZO.Beautify.FastLabel label28;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastLabel fastLabel2;
        private System.Windows.Forms.Panel panBorder;
        private GALBEZO.Beautify.RichTextBoxLight rtbMContent;
        private GALBEZO.Beautify.FastLabel label17;
        private System.Windows.Forms.CheckBox cbReadContentNonOle;
        private System.Windows.Forms.CheckBox cbAttr;
        private System.Windows.Forms.CheckBox cbFill;
        private GALBEZO.Beautify.LightButton btnUpload;
        private GALBEZO.Beautify.LightButton btnClear;
        private GALBEZO.Beautify.LightButton btnMAdd;
        private GALBEZO.Beautify.FastLabel fastLabel3;
        private GALBEZO.Beautify.MainTextBox txtTask;
        private GALBEZO.Beautify.FastLabel fastLabel4;
        private GALBEZO.Beautify.ComboBoxLight comSupplier;
        private System.Windows.Forms.CheckBox cbSign;
        private System.Windows.Forms.CheckBox cbNewExam;
        private GALBEZO.Beautify.MainTextBox txtUser;
        private GALBEZO.Beautify.FastLabel fastLabel5;
    }
}
