namespace GALBEZO.View
{
    partial class FrmEditorReplacePrimary
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorReplacePrimary));
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.label1 = new GALBEZO.Beautify.FastLabel();
            this.conContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panBorder = new System.Windows.Forms.Panel();
            this.rtbMContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.label6 = new GALBEZO.Beautify.FastLabel();
            this.txtMTitle = new GALBEZO.Beautify.MainTextBox();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.txtMAdditional = new GALBEZO.Beautify.MainTextBox();
            this.label3 = new GALBEZO.Beautify.FastLabel();
            this.btnMSelect = new GALBEZO.Beautify.LightButton();
            this.txtID = new GALBEZO.Beautify.NumberTextBox();
            this.btnMAdd = new GALBEZO.Beautify.LightButton();
            this.btnGetSoftInfo = new GALBEZO.Beautify.LightButton();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.conContext.SuspendLayout();
            this.panBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label17.Location = new System.Drawing.Point(1, 82);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 166;
            this.label17.Text = "简   介：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Depth = 0;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label1.Location = new System.Drawing.Point(1, 56);
            this.label1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 165;
            this.label1.Text = "标   题：";
            // 
            // conContext
            // 
            this.conContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.全部选择ToolStripMenuItem});
            this.conContext.Name = "conContext";
            this.conContext.Size = new System.Drawing.Size(141, 92);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.全选ToolStripMenuItem.Text = "剪切(&I)";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.复制ToolStripMenuItem.Text = "复制(&C)";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴(&P)";
            // 
            // 全部选择ToolStripMenuItem
            // 
            this.全部选择ToolStripMenuItem.Name = "全部选择ToolStripMenuItem";
            this.全部选择ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.全部选择ToolStripMenuItem.Text = "全部选择(&A)";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbMContent);
            this.panBorder.Location = new System.Drawing.Point(54, 81);
            this.panBorder.Name = "panBorder";
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Size = new System.Drawing.Size(519, 250);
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
            this.rtbMContent.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.rtbMContent.Location = new System.Drawing.Point(1, 1);
            this.rtbMContent.MaxLength = 9999999;
            this.rtbMContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbMContent.Name = "rtbMContent";
            this.rtbMContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbMContent.Size = new System.Drawing.Size(517, 248);
            this.rtbMContent.TabIndex = 193;
            this.rtbMContent.Text = "";
            this.rtbMContent.WaterMark = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Depth = 0;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label6.Location = new System.Drawing.Point(0, 7);
            this.label6.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 17);
            this.label6.TabIndex = 200;
            this.label6.Text = "资源ID：";
            // 
            // txtMTitle
            // 
            this.txtMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMTitle.Depth = 0;
            this.txtMTitle.Hint = "";
            this.txtMTitle.Location = new System.Drawing.Point(54, 56);
            this.txtMTitle.MaxLength = 32767;
            this.txtMTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMTitle.Name = "txtMTitle";
            this.txtMTitle.PasswordChar = '\0';
            this.txtMTitle.ReadOnly = false;
            this.txtMTitle.SelectedText = "";
            this.txtMTitle.SelectionLength = 0;
            this.txtMTitle.SelectionStart = 0;
            this.txtMTitle.Size = new System.Drawing.Size(519, 22);
            this.txtMTitle.TabIndex = 202;
            this.txtMTitle.TabStop = false;
            this.txtMTitle.UseSystemPasswordChar = false;
            this.txtMTitle.WaterMark = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Depth = 0;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label2.Location = new System.Drawing.Point(1, 33);
            this.label2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 165;
            this.label2.Text = "文   件：";
            // 
            // txtMAdditional
            // 
            this.txtMAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMAdditional.Depth = 0;
            this.txtMAdditional.Hint = "";
            this.txtMAdditional.Location = new System.Drawing.Point(53, 31);
            this.txtMAdditional.MaxLength = 32767;
            this.txtMAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtMAdditional.Name = "txtMAdditional";
            this.txtMAdditional.PasswordChar = '\0';
            this.txtMAdditional.ReadOnly = true;
            this.txtMAdditional.SelectedText = "";
            this.txtMAdditional.SelectionLength = 0;
            this.txtMAdditional.SelectionStart = 0;
            this.txtMAdditional.Size = new System.Drawing.Size(519, 22);
            this.txtMAdditional.TabIndex = 202;
            this.txtMAdditional.TabStop = false;
            this.txtMAdditional.Text = "请浏览要替换的资源...";
            this.txtMAdditional.UseSystemPasswordChar = false;
            this.txtMAdditional.WaterMark = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Depth = 0;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(375, 9);
            this.label3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 17);
            this.label3.TabIndex = 204;
            this.label3.Text = "(*)标题和简介将会被修改。";
            // 
            // btnMSelect
            // 
            this.btnMSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnMSelect.Depth = 0;
            this.btnMSelect.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.DownImage")));
            this.btnMSelect.Image = null;
            this.btnMSelect.IsShowBorder = false;
            this.btnMSelect.Location = new System.Drawing.Point(578, 29);
            this.btnMSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.MoveImage")));
            this.btnMSelect.Name = "btnMSelect";
            this.btnMSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMSelect.NormalImage")));
            this.btnMSelect.Size = new System.Drawing.Size(81, 25);
            this.btnMSelect.TabIndex = 203;
            this.btnMSelect.Text = "浏览(&B)";
            this.btnMSelect.UseVisualStyleBackColor = true;
            this.btnMSelect.Click += new System.EventHandler(this.btnMBrowse_Click);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(54, 6);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(197, 21);
            this.txtID.TabIndex = 201;
            // 
            // btnMAdd
            // 
            this.btnMAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnMAdd.Depth = 0;
            this.btnMAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.DownImage")));
            this.btnMAdd.Image = null;
            this.btnMAdd.IsShowBorder = false;
            this.btnMAdd.Location = new System.Drawing.Point(578, 79);
            this.btnMAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnMAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.MoveImage")));
            this.btnMAdd.Name = "btnMAdd";
            this.btnMAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnMAdd.NormalImage")));
            this.btnMAdd.Size = new System.Drawing.Size(81, 25);
            this.btnMAdd.TabIndex = 191;
            this.btnMAdd.Text = "加入清单(&A)";
            this.btnMAdd.UseVisualStyleBackColor = false;
            this.btnMAdd.Click += new System.EventHandler(this.btnMAdd_Click);
            // 
            // btnGetSoftInfo
            // 
            this.btnGetSoftInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnGetSoftInfo.Depth = 0;
            this.btnGetSoftInfo.DownImage = ((System.Drawing.Image)(resources.GetObject("btnGetSoftInfo.DownImage")));
            this.btnGetSoftInfo.Image = null;
            this.btnGetSoftInfo.IsShowBorder = false;
            this.btnGetSoftInfo.Location = new System.Drawing.Point(255, 4);
            this.btnGetSoftInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnGetSoftInfo.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnGetSoftInfo.MoveImage")));
            this.btnGetSoftInfo.Name = "btnGetSoftInfo";
            this.btnGetSoftInfo.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGetSoftInfo.NormalImage")));
            this.btnGetSoftInfo.Size = new System.Drawing.Size(114, 25);
            this.btnGetSoftInfo.TabIndex = 179;
            this.btnGetSoftInfo.Text = "获取资源信息(&G)";
            this.btnGetSoftInfo.UseVisualStyleBackColor = true;
            this.btnGetSoftInfo.Click += new System.EventHandler(this.btnGetSoftInfo_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.Depth = 0;
            this.btnUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.DownImage")));
            this.btnUpload.Image = null;
            this.btnUpload.IsShowBorder = false;
            this.btnUpload.Location = new System.Drawing.Point(579, 305);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.MoveImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.NormalImage")));
            this.btnUpload.Size = new System.Drawing.Size(81, 25);
            this.btnUpload.TabIndex = 205;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // FrmEditorReplacePrimary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(664, 343);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnMSelect);
            this.Controls.Add(this.txtMAdditional);
            this.Controls.Add(this.txtMTitle);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.btnMAdd);
            this.Controls.Add(this.btnGetSoftInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorReplacePrimary";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMiddle_DragEnter);
            this.conContext.ResumeLayout(false);
            this.panBorder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GALBEZO.Beautify.FastLabel label17;
        private GALBEZO.Beautify.LightButton btnMAdd;
        private GALBEZO.Beautify.FastLabel label1;
        private System.Windows.Forms.ContextMenuStrip conContext;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部选择ToolStripMenuItem;
        private System.Windows.Forms.Panel panBorder;
        private GALBEZO.Beautify.RichTextBoxLight rtbMContent;
        private GALBEZO.Beautify.FastLabel label6;
        private GALBEZO.Beautify.NumberTextBox txtID;
        private GALBEZO.Beautify.LightButton btnGetSoftInfo;
        private GALBEZO.Beautify.MainTextBox txtMTitle;
        private GALBEZO.Beautify.FastLabel label2;
        private GALBEZO.Beautify.MainTextBox txtMAdditional;
        private GALBEZO.Beautify.LightButton btnMSelect;
        private GALBEZO.Beautify.FastLabel label3;
        private GALBEZO.Beautify.LightButton btnUpload;
    }
}
