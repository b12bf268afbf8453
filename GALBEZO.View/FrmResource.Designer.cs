namespace GALBEZO.View {
    partial class FrmResource {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResource));
            this.containerPanel1 = new GALBEZO.Beautify.TopContainerPanel();
            this.labUpdateTip = new GALBEZO.Beautify.FastLabel();
            this.btnNavigation = new GALBEZO.Beautify.EffectButton();
            this.btnBKCentra = new GALBEZO.Beautify.EffectButton();
            this.btnUpload = new GALBEZO.Beautify.EffectButton();
            this.btnAvailable = new GALBEZO.Beautify.EffectButton();
            this.btnDownload = new GALBEZO.Beautify.EffectButton();
            this.btnRefresh = new GALBEZO.Beautify.ImageButton();
            this.btnUpdate = new GALBEZO.Beautify.ImageButton();
            this.btnShowIM = new GALBEZO.Beautify.ImageButton();
            this.labMoneyText = new GALBEZO.Beautify.FastLabel();
            this.labDevText = new GALBEZO.Beautify.FastLabel();
            this.labPointText = new GALBEZO.Beautify.FastLabel();
            this.labUsername = new GALBEZO.Beautify.FastLabel();
            this.labMoney = new GALBEZO.Beautify.FastLabel();
            this.labPoint = new GALBEZO.Beautify.FastLabel();
            this.labDev = new GALBEZO.Beautify.FastLabel();
            this.tabPage = new GALBEZO.Beautify.PageControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.containerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowIM)).BeginInit();
            this.SuspendLayout();
            // 
            // containerPanel1
            // 
            this.containerPanel1.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.containerPanel1.Controls.Add(this.labUpdateTip);
            this.containerPanel1.Controls.Add(this.btnNavigation);
            this.containerPanel1.Controls.Add(this.btnBKCentra);
            this.containerPanel1.Controls.Add(this.btnUpload);
            this.containerPanel1.Controls.Add(this.btnAvailable);
            this.containerPanel1.Controls.Add(this.btnDownload);
            this.containerPanel1.Controls.Add(this.btnRefresh);
            this.containerPanel1.Controls.Add(this.btnUpdate);
            this.containerPanel1.Controls.Add(this.btnShowIM);
            this.containerPanel1.Controls.Add(this.labMoneyText);
            this.containerPanel1.Controls.Add(this.labDevText);
            this.containerPanel1.Controls.Add(this.labPointText);
            this.containerPanel1.Controls.Add(this.labUsername);
            this.containerPanel1.Controls.Add(this.labMoney);
            this.containerPanel1.Controls.Add(this.labPoint);
            this.containerPanel1.Controls.Add(this.labDev);
            this.containerPanel1.Depth = 0;
            this.containerPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.containerPanel1.Location = new System.Drawing.Point(0, 0);
            this.containerPanel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.containerPanel1.Name = "containerPanel1";
            this.containerPanel1.Size = new System.Drawing.Size(817, 86);
            this.containerPanel1.TabIndex = 0;
            this.containerPanel1.Text = "containerPanel1";
            // 
            // labUpdateTip
            // 
            this.labUpdateTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labUpdateTip.AutoSize = true;
            this.labUpdateTip.BackColor = System.Drawing.Color.Transparent;
            this.labUpdateTip.Depth = 0;
            this.labUpdateTip.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labUpdateTip.ForeColor = System.Drawing.Color.Yellow;
            this.labUpdateTip.Location = new System.Drawing.Point(703, 33);
            this.labUpdateTip.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labUpdateTip.Name = "labUpdateTip";
            this.labUpdateTip.Size = new System.Drawing.Size(90, 17);
            this.labUpdateTip.TabIndex = 14;
            this.labUpdateTip.Text = " ↑ 有数据更新 !";
            this.labUpdateTip.Visible = false;
            // 
            // btnNavigation
            // 
            this.btnNavigation.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnNavigation.BtnClick = global::GALBEZO.View.Properties.Resources.Navigate_Down;
            this.btnNavigation.BtnEnter = global::GALBEZO.View.Properties.Resources.Navigate_Enter;
            this.btnNavigation.BtnNormal = global::GALBEZO.View.Properties.Resources.Navigate_Normal;
            this.btnNavigation.ColClick = System.Drawing.Color.DarkBlue;
            this.btnNavigation.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            this.btnNavigation.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnNavigation.Depth = 0;
            this.btnNavigation.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnNavigation.FontClick = System.Drawing.Color.White;
            this.btnNavigation.FontNormal = System.Drawing.Color.Orange;
            this.btnNavigation.Image = null;
            this.btnNavigation.IsSelected = false;
            this.btnNavigation.IsShowNumber = false;
            this.btnNavigation.IsShowText = false;
            this.btnNavigation.Location = new System.Drawing.Point(563, 0);
            this.btnNavigation.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnNavigation.Name = "btnNavigation";
            this.btnNavigation.Size = new System.Drawing.Size(90, 86);
            this.btnNavigation.TabIndex = 2;
            this.btnNavigation.Text = "教育导航";
            this.btnNavigation.UseVisualStyleBackColor = false;
            // 
            // btnBKCentra
            // 
            this.btnBKCentra.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnBKCentra.BtnClick = global::GALBEZO.View.Properties.Resources.BK_Down;
            this.btnBKCentra.BtnEnter = global::GALBEZO.View.Properties.Resources.BK_Enter;
            this.btnBKCentra.BtnNormal = global::GALBEZO.View.Properties.Resources.BK_Normal;
            this.btnBKCentra.ColClick = System.Drawing.Color.DarkBlue;
            this.btnBKCentra.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            this.btnBKCentra.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnBKCentra.Depth = 0;
            this.btnBKCentra.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnBKCentra.FontClick = System.Drawing.Color.White;
            this.btnBKCentra.FontNormal = System.Drawing.Color.Orange;
            this.btnBKCentra.Image = null;
            this.btnBKCentra.IsSelected = false;
            this.btnBKCentra.IsShowNumber = false;
            this.btnBKCentra.IsShowText = false;
            this.btnBKCentra.Location = new System.Drawing.Point(473, 0);
            this.btnBKCentra.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnBKCentra.Name = "btnBKCentra";
            this.btnBKCentra.Size = new System.Drawing.Size(90, 86);
            this.btnBKCentra.TabIndex = 2;
            this.btnBKCentra.Text = "备课中心";
            this.btnBKCentra.UseVisualStyleBackColor = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnUpload.BtnClick = global::GALBEZO.View.Properties.Resources.Upload_Down;
            this.btnUpload.BtnEnter = global::GALBEZO.View.Properties.Resources.Upload_Enter;
            this.btnUpload.BtnNormal = global::GALBEZO.View.Properties.Resources.Upload_Normal;
            this.btnUpload.ColClick = System.Drawing.Color.DarkBlue;
            this.btnUpload.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            this.btnUpload.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnUpload.Depth = 0;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnUpload.FontClick = System.Drawing.Color.White;
            this.btnUpload.FontNormal = System.Drawing.Color.Orange;
            this.btnUpload.Image = null;
            this.btnUpload.IsSelected = false;
            this.btnUpload.IsShowNumber = true;
            this.btnUpload.IsShowText = false;
            this.btnUpload.Location = new System.Drawing.Point(383, 0);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(90, 86);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "资源上传";
            this.btnUpload.UseVisualStyleBackColor = false;
            // 
            // btnAvailable
            // 
            this.btnAvailable.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnAvailable.BtnClick = global::GALBEZO.View.Properties.Resources.Downloading_Down;
            this.btnAvailable.BtnEnter = global::GALBEZO.View.Properties.Resources.Downloading_Enter;
            this.btnAvailable.BtnNormal = global::GALBEZO.View.Properties.Resources.Downloading_Normal;
            this.btnAvailable.ColClick = System.Drawing.Color.DarkBlue;
            this.btnAvailable.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            this.btnAvailable.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnAvailable.Depth = 0;
            this.btnAvailable.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnAvailable.FontClick = System.Drawing.Color.White;
            this.btnAvailable.FontNormal = System.Drawing.Color.Orange;
            this.btnAvailable.Image = null;
            this.btnAvailable.IsSelected = false;
            this.btnAvailable.IsShowNumber = true;
            this.btnAvailable.IsShowText = false;
            this.btnAvailable.Location = new System.Drawing.Point(293, 0);
            this.btnAvailable.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.Size = new System.Drawing.Size(90, 86);
            this.btnAvailable.TabIndex = 2;
            this.btnAvailable.Text = "已下载资源";
            this.btnAvailable.UseVisualStyleBackColor = false;
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnDownload.BtnClick = global::GALBEZO.View.Properties.Resources.Download_Down;
            this.btnDownload.BtnEnter = global::GALBEZO.View.Properties.Resources.Download_Enter;
            this.btnDownload.BtnNormal = global::GALBEZO.View.Properties.Resources.Download_Normal;
            this.btnDownload.ColClick = System.Drawing.Color.DarkBlue;
            this.btnDownload.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            this.btnDownload.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            this.btnDownload.Depth = 0;
            this.btnDownload.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnDownload.FontClick = System.Drawing.Color.White;
            this.btnDownload.FontNormal = System.Drawing.Color.Orange;
            this.btnDownload.Image = null;
            this.btnDownload.IsSelected = false;
            this.btnDownload.IsShowNumber = false;
            this.btnDownload.IsShowText = false;
            this.btnDownload.Location = new System.Drawing.Point(203, 0);
            this.btnDownload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(90, 86);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "资源下载";
            this.btnDownload.UseVisualStyleBackColor = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = new int[] { 0, 0 };
            this.btnRefresh.BtnClick = global::GALBEZO.View.Properties.Resources.Refresh_Down;
            this.btnRefresh.BtnEnter = global::GALBEZO.View.Properties.Resources.Refresh_Enter;
            this.btnRefresh.BtnNormal = global::GALBEZO.View.Properties.Resources.Refresh_Normal;
            this.btnRefresh.CostomAngle = new float[] { 0F, 0F, 0F, 0F };
            this.btnRefresh.Image = global::GALBEZO.View.Properties.Resources.Refresh_Normal;
            this.btnRefresh.IsAngle = false;
            this.btnRefresh.IsCustom = false;
            this.btnRefresh.IsEllipse = false;
            this.btnRefresh.Location = new System.Drawing.Point(12, 40);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(17, 17);
            this.btnRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUpdate.Angle = new int[] { 0, 0 };
            this.btnUpdate.BtnClick = global::GALBEZO.View.Properties.Resources.Update_Down;
            this.btnUpdate.BtnEnter = global::GALBEZO.View.Properties.Resources.Update_Enter;
            this.btnUpdate.BtnNormal = global::GALBEZO.View.Properties.Resources.Update_Normal;
            this.btnUpdate.CostomAngle = new float[] { 0F, 0F, 0F, 0F };
            this.btnUpdate.Image = global::GALBEZO.View.Properties.Resources.Update_Normal;
            this.btnUpdate.IsAngle = false;
            this.btnUpdate.IsCustom = false;
            this.btnUpdate.IsEllipse = false;
            this.btnUpdate.Location = new System.Drawing.Point(697, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(30, 30);
            this.btnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUpdate.TabIndex = 12;
            this.btnUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.btnUpdate, "数据库更新");
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnShowIM
            // 
            this.btnShowIM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnShowIM.Angle = new int[] { 0, 0 };
            this.btnShowIM.BtnClick = global::GALBEZO.View.Properties.Resources.Msg_Down;
            this.btnShowIM.BtnEnter = global::GALBEZO.View.Properties.Resources.Msg_Enter;
            this.btnShowIM.BtnNormal = global::GALBEZO.View.Properties.Resources.Msg_Normal;
            this.btnShowIM.CostomAngle = new float[] { 0F, 0F, 0F, 0F };
            this.btnShowIM.Image = global::GALBEZO.View.Properties.Resources.Msg_Normal;
            this.btnShowIM.IsAngle = false;
            this.btnShowIM.IsCustom = false;
            this.btnShowIM.IsEllipse = false;
            this.btnShowIM.Location = new System.Drawing.Point(88, 0);
            this.btnShowIM.Name = "btnShowIM";
            this.btnShowIM.Size = new System.Drawing.Size(30, 30);
            this.btnShowIM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnShowIM.TabIndex = 12;
            this.btnShowIM.TabStop = false;
            this.toolTip1.SetToolTip(this.btnShowIM, "显示即时聊天");
            this.btnShowIM.Click += new System.EventHandler(this.btnShowIM_Click);
            // 
            // labMoneyText
            // 
            this.labMoneyText.AutoSize = true;
            this.labMoneyText.BackColor = System.Drawing.Color.Transparent;
            this.labMoneyText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labMoneyText.Depth = 0;
            this.labMoneyText.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labMoneyText.ForeColor = System.Drawing.Color.Yellow;
            this.labMoneyText.Location = new System.Drawing.Point(130, 64);
            this.labMoneyText.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labMoneyText.Name = "labMoneyText";
            this.labMoneyText.Size = new System.Drawing.Size(47, 17);
            this.labMoneyText.TabIndex = 8;
            this.labMoneyText.Text = "moeny";
            this.labMoneyText.Click += new System.EventHandler(this.Money_Click);
            // 
            // labDevText
            // 
            this.labDevText.AutoSize = true;
            this.labDevText.BackColor = System.Drawing.Color.Transparent;
            this.labDevText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labDevText.Depth = 0;
            this.labDevText.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labDevText.ForeColor = System.Drawing.Color.Yellow;
            this.labDevText.Location = new System.Drawing.Point(129, 39);
            this.labDevText.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labDevText.Name = "labDevText";
            this.labDevText.Size = new System.Drawing.Size(64, 17);
            this.labDevText.TabIndex = 8;
            this.labDevText.Text = "advanced";
            this.labDevText.Click += new System.EventHandler(this.Money_Click);
            // 
            // labPointText
            // 
            this.labPointText.AutoSize = true;
            this.labPointText.BackColor = System.Drawing.Color.Transparent;
            this.labPointText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labPointText.Depth = 0;
            this.labPointText.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labPointText.ForeColor = System.Drawing.Color.Yellow;
            this.labPointText.Location = new System.Drawing.Point(31, 64);
            this.labPointText.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labPointText.Name = "labPointText";
            this.labPointText.Size = new System.Drawing.Size(38, 17);
            this.labPointText.TabIndex = 8;
            this.labPointText.Text = "point";
            this.labPointText.Click += new System.EventHandler(this.Money_Click);
            // 
            // labUsername
            // 
            this.labUsername.AutoSize = true;
            this.labUsername.BackColor = System.Drawing.Color.Transparent;
            this.labUsername.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labUsername.Depth = 0;
            this.labUsername.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labUsername.ForeColor = System.Drawing.Color.Yellow;
            this.labUsername.Location = new System.Drawing.Point(31, 39);
            this.labUsername.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labUsername.Name = "labUsername";
            this.labUsername.Size = new System.Drawing.Size(65, 17);
            this.labUsername.TabIndex = 8;
            this.labUsername.Text = "username";
            this.labUsername.Click += new System.EventHandler(this.labUsername_Click);
            // 
            // labMoney
            // 
            this.labMoney.AutoSize = true;
            this.labMoney.BackColor = System.Drawing.Color.Transparent;
            this.labMoney.Depth = 0;
            this.labMoney.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labMoney.ForeColor = System.Drawing.Color.Yellow;
            this.labMoney.Location = new System.Drawing.Point(111, 64);
            this.labMoney.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labMoney.Name = "labMoney";
            this.labMoney.Size = new System.Drawing.Size(23, 17);
            this.labMoney.TabIndex = 8;
            this.labMoney.Text = "储:";
            // 
            // labPoint
            // 
            this.labPoint.AutoSize = true;
            this.labPoint.BackColor = System.Drawing.Color.Transparent;
            this.labPoint.Depth = 0;
            this.labPoint.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labPoint.ForeColor = System.Drawing.Color.Yellow;
            this.labPoint.Location = new System.Drawing.Point(11, 64);
            this.labPoint.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labPoint.Name = "labPoint";
            this.labPoint.Size = new System.Drawing.Size(23, 17);
            this.labPoint.TabIndex = 8;
            this.labPoint.Text = "普:";
            // 
            // labDev
            // 
            this.labDev.AutoSize = true;
            this.labDev.BackColor = System.Drawing.Color.Transparent;
            this.labDev.Depth = 0;
            this.labDev.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labDev.ForeColor = System.Drawing.Color.Yellow;
            this.labDev.Location = new System.Drawing.Point(111, 39);
            this.labDev.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labDev.Name = "labDev";
            this.labDev.Size = new System.Drawing.Size(23, 17);
            this.labDev.TabIndex = 8;
            this.labDev.Text = "高:";
            // 
            // tabPage
            // 
            this.tabPage.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(0, 86);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.SelectedPage = null;
            this.tabPage.Size = new System.Drawing.Size(817, 498);
            this.tabPage.TabIndex = 5;
            this.tabPage.Text = "pageControl1";
            // 
            // FrmResource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(817, 584);
            this.Controls.Add(this.tabPage);
            this.Controls.Add(this.containerPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(820, 600);
            this.Name = "FrmResource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源库套件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmResource_FormClosed);
            this.Load += new System.EventHandler(this.FrmResource_Load);
            this.containerPanel1.ResumeLayout(false);
            this.containerPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowIM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.TopContainerPanel containerPanel1;
        private GALBEZO.Beautify.FastLabel labUsername;
        private GALBEZO.Beautify.FastLabel labDev;
        private GALBEZO.Beautify.PageControl tabPage;
        private GALBEZO.Beautify.EffectButton btnNavigation;
        private GALBEZO.Beautify.EffectButton btnBKCentra;
        private GALBEZO.Beautify.EffectButton btnUpload;
        private GALBEZO.Beautify.EffectButton btnAvailable;
        private GALBEZO.Beautify.EffectButton btnDownload;
        private GALBEZO.Beautify.ImageButton btnRefresh;
        private GALBEZO.Beautify.FastLabel labMoney;
        private GALBEZO.Beautify.FastLabel labPoint;
        private GALBEZO.Beautify.FastLabel labPointText;
        private GALBEZO.Beautify.FastLabel labDevText;
        private GALBEZO.Beautify.FastLabel labMoneyText;
        private System.Windows.Forms.ToolTip toolTip1;
        private GALBEZO.Beautify.ImageButton btnShowIM;
        private GALBEZO.Beautify.ImageButton btnUpdate;
        private GALBEZO.Beautify.FastLabel labUpdateTip;
    }
}
