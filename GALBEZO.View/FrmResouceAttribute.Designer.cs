using System.Windows.Forms;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    partial class FrmResouceAttribute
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResouceAttribute));
            this.splitContainer1 = new GALBEZO.Beautify.SplitContainerFull();
            this.pageControl1 = new GALBEZO.Beautify.PageControl();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.btnCollect = new GALBEZO.Beautify.EffectButton();
            this.btnPrimary = new GALBEZO.Beautify.EffectButton();
            this.btnMiddle = new GALBEZO.Beautify.EffectButton();
            this.gbxTask = new System.Windows.Forms.GroupBox();
            this.pageFinished = new GALBEZO.Beautify.EffectButton();
            this.pageUnFinished = new GALBEZO.Beautify.EffectButton();
            this.tabCInformation = new GALBEZO.Beautify.PageControl();
            this.btnUploadRank = new GALBEZO.Beautify.LightButton();
            this.btnDeleteSeleted = new GALBEZO.Beautify.LightButton();
            this.btnModifySelected = new GALBEZO.Beautify.LightButton();
            this.btnPauseUpload = new GALBEZO.Beautify.LightButton();
            this.btnUploadAll = new GALBEZO.Beautify.LightButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.fastPanel1.SuspendLayout();
            this.gbxTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Depth = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pageControl1);
            this.splitContainer1.Panel1.Controls.Add(this.fastPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbxTask);
            this.splitContainer1.Size = new System.Drawing.Size(637, 585);
            this.splitContainer1.SplitterDistance = 384;
            this.splitContainer1.TabIndex = 10;
            // 
            // pageControl1
            // 
            this.pageControl1.BackColor = System.Drawing.Color.Transparent;
            this.pageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageControl1.Location = new System.Drawing.Point(0, 27);
            this.pageControl1.Name = "pageControl1";
            this.pageControl1.SelectedIndex = 0;
            this.pageControl1.SelectedPage = null;
            this.pageControl1.Size = new System.Drawing.Size(637, 357);
            this.pageControl1.TabIndex = 2;
            this.pageControl1.Text = "pageControl1";
            // 
            // fastPanel1
            // 
            this.fastPanel1.Controls.Add(this.btnCollect);
            this.fastPanel1.Controls.Add(this.btnPrimary);
            this.fastPanel1.Controls.Add(this.btnMiddle);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(637, 27);
            this.fastPanel1.TabIndex = 3;
            // 
            // btnCollect
            // 
            this.btnCollect.BackColor = System.Drawing.Color.White;
            this.btnCollect.BtnClick = null;
            this.btnCollect.BtnEnter = null;
            this.btnCollect.BtnNormal = null;
            this.btnCollect.ColClick = System.Drawing.Color.Orange;
            this.btnCollect.ColEnter = System.Drawing.Color.Gainsboro;
            this.btnCollect.ColNormal = System.Drawing.Color.White;
            this.btnCollect.Depth = 0;
            this.btnCollect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCollect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCollect.FontClick = System.Drawing.Color.White;
            this.btnCollect.FontNormal = System.Drawing.Color.Orange;
            this.btnCollect.Image = null;
            this.btnCollect.IsSelected = false;
            this.btnCollect.IsShowNumber = false;
            this.btnCollect.IsShowText = true;
            this.btnCollect.Location = new System.Drawing.Point(162, 0);
            this.btnCollect.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(87, 27);
            this.btnCollect.TabIndex = 2;
            this.btnCollect.Text = "征集";
            this.btnCollect.UseVisualStyleBackColor = false;
            // 
            // btnPrimary
            // 
            this.btnPrimary.BackColor = System.Drawing.Color.White;
            this.btnPrimary.BtnClick = null;
            this.btnPrimary.BtnEnter = null;
            this.btnPrimary.BtnNormal = null;
            this.btnPrimary.ColClick = System.Drawing.Color.Orange;
            this.btnPrimary.ColEnter = System.Drawing.Color.Gainsboro;
            this.btnPrimary.ColNormal = System.Drawing.Color.White;
            this.btnPrimary.Depth = 0;
            this.btnPrimary.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrimary.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrimary.FontClick = System.Drawing.Color.White;
            this.btnPrimary.FontNormal = System.Drawing.Color.Orange;
            this.btnPrimary.Image = null;
            this.btnPrimary.IsSelected = false;
            this.btnPrimary.IsShowNumber = false;
            this.btnPrimary.IsShowText = true;
            this.btnPrimary.Location = new System.Drawing.Point(75, 0);
            this.btnPrimary.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnPrimary.Name = "btnPrimary";
            this.btnPrimary.Size = new System.Drawing.Size(87, 27);
            this.btnPrimary.TabIndex = 1;
            this.btnPrimary.Text = "小学";
            this.btnPrimary.UseVisualStyleBackColor = false;
            // 
            // btnMiddle
            // 
            this.btnMiddle.BackColor = System.Drawing.Color.White;
            this.btnMiddle.BtnClick = null;
            this.btnMiddle.BtnEnter = null;
            this.btnMiddle.BtnNormal = null;
            this.btnMiddle.ColClick = System.Drawing.Color.Orange;
            this.btnMiddle.ColEnter = System.Drawing.Color.Gainsboro;
            this.btnMiddle.ColNormal = System.Drawing.Color.White;
            this.btnMiddle.Depth = 0;
            this.btnMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMiddle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnMiddle.FontClick = System.Drawing.Color.White;
            this.btnMiddle.FontNormal = System.Drawing.Color.Orange;
            this.btnMiddle.Image = null;
            this.btnMiddle.IsSelected = false;
            this.btnMiddle.IsShowNumber = false;
            this.btnMiddle.IsShowText = true;
            this.btnMiddle.Location = new System.Drawing.Point(0, 0);
            this.btnMiddle.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.Size = new System.Drawing.Size(75, 27);
            this.btnMiddle.TabIndex = 0;
            this.btnMiddle.Text = "中学";
            this.btnMiddle.UseVisualStyleBackColor = false;
            // 
            // gbxTask
            // 
            this.gbxTask.Controls.Add(this.pageFinished);
            this.gbxTask.Controls.Add(this.pageUnFinished);
            this.gbxTask.Controls.Add(this.tabCInformation);
            this.gbxTask.Controls.Add(this.btnUploadRank);
            this.gbxTask.Controls.Add(this.btnDeleteSeleted);
            this.gbxTask.Controls.Add(this.btnModifySelected);
            this.gbxTask.Controls.Add(this.btnPauseUpload);
            this.gbxTask.Controls.Add(this.btnUploadAll);
            this.gbxTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTask.Location = new System.Drawing.Point(0, 0);
            this.gbxTask.Name = "gbxTask";
            this.gbxTask.Size = new System.Drawing.Size(637, 197);
            this.gbxTask.TabIndex = 9;
            this.gbxTask.TabStop = false;
            this.gbxTask.Text = "任务管理";
            // 
            // pageFinished
            // 
            this.pageFinished.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageFinished.BackColor = System.Drawing.Color.White;
            this.pageFinished.BtnClick = null;
            this.pageFinished.BtnEnter = null;
            this.pageFinished.BtnNormal = null;
            this.pageFinished.ColClick = System.Drawing.Color.Orange;
            this.pageFinished.ColEnter = System.Drawing.Color.Gainsboro;
            this.pageFinished.ColNormal = System.Drawing.Color.White;
            this.pageFinished.Depth = 0;
            this.pageFinished.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pageFinished.FontClick = System.Drawing.Color.White;
            this.pageFinished.FontNormal = System.Drawing.Color.Orange;
            this.pageFinished.Image = null;
            this.pageFinished.IsSelected = false;
            this.pageFinished.IsShowNumber = false;
            this.pageFinished.IsShowText = true;
            this.pageFinished.Location = new System.Drawing.Point(550, 16);
            this.pageFinished.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.pageFinished.Name = "pageFinished";
            this.pageFinished.Size = new System.Drawing.Size(75, 26);
            this.pageFinished.TabIndex = 11;
            this.pageFinished.Text = "已完成任务";
            this.pageFinished.UseVisualStyleBackColor = false;
            // 
            // pageUnFinished
            // 
            this.pageUnFinished.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageUnFinished.BackColor = System.Drawing.Color.White;
            this.pageUnFinished.BtnClick = null;
            this.pageUnFinished.BtnEnter = null;
            this.pageUnFinished.BtnNormal = null;
            this.pageUnFinished.ColClick = System.Drawing.Color.Orange;
            this.pageUnFinished.ColEnter = System.Drawing.Color.Gainsboro;
            this.pageUnFinished.ColNormal = System.Drawing.Color.White;
            this.pageUnFinished.Depth = 0;
            this.pageUnFinished.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pageUnFinished.FontClick = System.Drawing.Color.White;
            this.pageUnFinished.FontNormal = System.Drawing.Color.Orange;
            this.pageUnFinished.Image = null;
            this.pageUnFinished.IsSelected = false;
            this.pageUnFinished.IsShowNumber = false;
            this.pageUnFinished.IsShowText = true;
            this.pageUnFinished.Location = new System.Drawing.Point(475, 16);
            this.pageUnFinished.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.pageUnFinished.Name = "pageUnFinished";
            this.pageUnFinished.Size = new System.Drawing.Size(75, 26);
            this.pageUnFinished.TabIndex = 11;
            this.pageUnFinished.Text = "任务清单";
            this.pageUnFinished.UseVisualStyleBackColor = false;
            // 
            // tabCInformation
            // 
            this.tabCInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCInformation.BackColor = System.Drawing.Color.Transparent;
            this.tabCInformation.Location = new System.Drawing.Point(12, 44);
            this.tabCInformation.Name = "tabCInformation";
            this.tabCInformation.SelectedIndex = 0;
            this.tabCInformation.SelectedPage = null;
            this.tabCInformation.Size = new System.Drawing.Size(613, 144);
            this.tabCInformation.TabIndex = 10;
            this.tabCInformation.Text = "pageControl1";
            this.tabCInformation.PageSelectIndexChange += new GALBEZO.Beautify.PageSelectIndexChangeHandler(this.tabCInformation_PageSelectIndexChange);
            // 
            // btnUploadRank
            // 
            this.btnUploadRank.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadRank.Depth = 0;
            this.btnUploadRank.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.DownImage")));
            this.btnUploadRank.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadRank.Image = null;
            this.btnUploadRank.IsShowBorder = false;
            this.btnUploadRank.Location = new System.Drawing.Point(34, 16);
            this.btnUploadRank.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnUploadRank.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.MoveImage")));
            this.btnUploadRank.Name = "btnUploadRank";
            this.btnUploadRank.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.NormalImage")));
            this.btnUploadRank.Size = new System.Drawing.Size(75, 28);
            this.btnUploadRank.TabIndex = 9;
            this.btnUploadRank.Text = "列队上传";
            this.btnUploadRank.UseVisualStyleBackColor = true;
            this.btnUploadRank.Click += new System.EventHandler(this.btnUploadRank_Click);
            // 
            // btnDeleteSeleted
            // 
            this.btnDeleteSeleted.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSeleted.Depth = 0;
            this.btnDeleteSeleted.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.DownImage")));
            this.btnDeleteSeleted.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteSeleted.Image = null;
            this.btnDeleteSeleted.IsShowBorder = false;
            this.btnDeleteSeleted.Location = new System.Drawing.Point(340, 16);
            this.btnDeleteSeleted.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnDeleteSeleted.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.MoveImage")));
            this.btnDeleteSeleted.Name = "btnDeleteSeleted";
            this.btnDeleteSeleted.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.NormalImage")));
            this.btnDeleteSeleted.Size = new System.Drawing.Size(75, 28);
            this.btnDeleteSeleted.TabIndex = 3;
            this.btnDeleteSeleted.Text = "删除选定";
            this.btnDeleteSeleted.UseVisualStyleBackColor = true;
            this.btnDeleteSeleted.Click += new System.EventHandler(this.btnDeleteSeleted_Click);
            // 
            // btnModifySelected
            // 
            this.btnModifySelected.BackColor = System.Drawing.Color.Transparent;
            this.btnModifySelected.Depth = 0;
            this.btnModifySelected.DownImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.DownImage")));
            this.btnModifySelected.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModifySelected.Image = null;
            this.btnModifySelected.IsShowBorder = false;
            this.btnModifySelected.Location = new System.Drawing.Point(263, 16);
            this.btnModifySelected.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnModifySelected.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.MoveImage")));
            this.btnModifySelected.Name = "btnModifySelected";
            this.btnModifySelected.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.NormalImage")));
            this.btnModifySelected.Size = new System.Drawing.Size(75, 28);
            this.btnModifySelected.TabIndex = 3;
            this.btnModifySelected.Text = "编辑选定";
            this.btnModifySelected.UseVisualStyleBackColor = true;
            this.btnModifySelected.Click += new System.EventHandler(this.btnModifySelected_Click);
            // 
            // btnPauseUpload
            // 
            this.btnPauseUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseUpload.Depth = 0;
            this.btnPauseUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.DownImage")));
            this.btnPauseUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPauseUpload.Image = null;
            this.btnPauseUpload.IsShowBorder = false;
            this.btnPauseUpload.Location = new System.Drawing.Point(186, 16);
            this.btnPauseUpload.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnPauseUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.MoveImage")));
            this.btnPauseUpload.Name = "btnPauseUpload";
            this.btnPauseUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.NormalImage")));
            this.btnPauseUpload.Size = new System.Drawing.Size(75, 28);
            this.btnPauseUpload.TabIndex = 3;
            this.btnPauseUpload.Text = "暂停上传";
            this.btnPauseUpload.UseVisualStyleBackColor = true;
            this.btnPauseUpload.Click += new System.EventHandler(this.btnPauseUpload_Click);
            // 
            // btnUploadAll
            // 
            this.btnUploadAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadAll.Depth = 0;
            this.btnUploadAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.DownImage")));
            this.btnUploadAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadAll.Image = null;
            this.btnUploadAll.IsShowBorder = false;
            this.btnUploadAll.Location = new System.Drawing.Point(109, 16);
            this.btnUploadAll.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnUploadAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.MoveImage")));
            this.btnUploadAll.Name = "btnUploadAll";
            this.btnUploadAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.NormalImage")));
            this.btnUploadAll.Size = new System.Drawing.Size(75, 28);
            this.btnUploadAll.TabIndex = 3;
            this.btnUploadAll.Text = "同时上传";
            this.btnUploadAll.UseVisualStyleBackColor = true;
            this.btnUploadAll.Click += new System.EventHandler(this.btnUploadAll_Click);
            // 
            // FrmResouceAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(637, 585);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmResouceAttribute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmResouceAttribute_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.fastPanel1.ResumeLayout(false);
            this.gbxTask.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        // 委托：涉及到这个委托类型：必须与这个方法类型一样（参数个数、参数类型，返回值类型）
        public delegate void UpdateRtbContent();
        public delegate void UpdateRtbAndUploadContent(string softName);
        // 创建一个静态委托
        public static UpdateRtbContent updateContent;
        public static UpdateRtbAndUploadContent uploadContent;
        private GroupBox gbxTask;
        private LightButton btnDeleteSeleted;
        private LightButton btnModifySelected;
        private LightButton btnPauseUpload;
        private LightButton btnUploadAll;
        private SplitContainerFull splitContainer1;
        private LightButton btnUploadRank;
        private EffectButton pageFinished;
        private EffectButton pageUnFinished;
        private PageControl tabCInformation;
        private PageControl pageControl1;
        private FastPanel fastPanel1;
        private EffectButton btnCollect;
        private EffectButton btnPrimary;
        private EffectButton btnMiddle;
    }
}
