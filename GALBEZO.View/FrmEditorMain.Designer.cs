namespace GALBEZO.View
{
    partial class FrmEditorMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorMain));
            this.topContainerPanel1 = new GALBEZO.Beautify.TopContainerPanel();
            this.labUpdateTip = new System.Windows.Forms.Label();
            this.flowTop = new System.Windows.Forms.FlowLayoutPanel();
            this.btnShowIM = new GALBEZO.Beautify.ImageButton();
            this.btnUpdate = new GALBEZO.Beautify.ImageButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabCMain = new GALBEZO.Beautify.PageControl();
            this.topContainerPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // topContainerPanel1
            // 
            this.topContainerPanel1.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.topContainerPanel1.Controls.Add(this.labUpdateTip);
            this.topContainerPanel1.Controls.Add(this.flowTop);
            this.topContainerPanel1.Controls.Add(this.btnShowIM);
            this.topContainerPanel1.Controls.Add(this.btnUpdate);
            this.topContainerPanel1.Depth = 0;
            this.topContainerPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topContainerPanel1.Location = new System.Drawing.Point(0, 0);
            this.topContainerPanel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.topContainerPanel1.Name = "topContainerPanel1";
            this.topContainerPanel1.Size = new System.Drawing.Size(938, 86);
            this.topContainerPanel1.TabIndex = 2;
            this.topContainerPanel1.Text = "topContainerPanel1";
            // 
            // labUpdateTip
            // 
            this.labUpdateTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labUpdateTip.AutoSize = true;
            this.labUpdateTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labUpdateTip.ForeColor = System.Drawing.Color.Yellow;
            this.labUpdateTip.Location = new System.Drawing.Point(724, 7);
            this.labUpdateTip.Name = "labUpdateTip";
            this.labUpdateTip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labUpdateTip.Size = new System.Drawing.Size(92, 17);
            this.labUpdateTip.TabIndex = 16;
            this.labUpdateTip.Text = "→！有新的数据";
            this.labUpdateTip.Visible = false;
            // 
            // flowTop
            // 
            this.flowTop.AutoSize = true;
            this.flowTop.Location = new System.Drawing.Point(176, 0);
            this.flowTop.Name = "flowTop";
            this.flowTop.Size = new System.Drawing.Size(90, 86);
            this.flowTop.TabIndex = 15;
            // 
            // btnShowIM
            // 
            this.btnShowIM.Angle = new int[2];
            this.btnShowIM.BtnClick = global::GALBEZO.View.Properties.Resources.Msg_Down;
            this.btnShowIM.BtnEnter = global::GALBEZO.View.Properties.Resources.Msg_Enter;
            this.btnShowIM.BtnNormal = global::GALBEZO.View.Properties.Resources.Msg_Normal;
            this.btnShowIM.CostomAngle = new float[4];
            this.btnShowIM.Image = global::GALBEZO.View.Properties.Resources.Msg_Normal;
            this.btnShowIM.IsAngle = false;
            this.btnShowIM.IsCustom = false;
            this.btnShowIM.IsEllipse = false;
            this.btnShowIM.Location = new System.Drawing.Point(87, 0);
            this.btnShowIM.Name = "btnShowIM";
            this.btnShowIM.Size = new System.Drawing.Size(30, 30);
            this.btnShowIM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnShowIM.TabIndex = 14;
            this.btnShowIM.TabStop = false;
            this.toolTip1.SetToolTip(this.btnShowIM, "显示即时聊天");
            this.btnShowIM.Click += new System.EventHandler(this.btnShowIM_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Angle = new int[2];
            this.btnUpdate.BtnClick = global::GALBEZO.View.Properties.Resources.Update_Down;
            this.btnUpdate.BtnEnter = global::GALBEZO.View.Properties.Resources.Update_Enter;
            this.btnUpdate.BtnNormal = global::GALBEZO.View.Properties.Resources.Update_Normal;
            this.btnUpdate.CostomAngle = new float[4];
            this.btnUpdate.Image = global::GALBEZO.View.Properties.Resources.Update_Normal;
            this.btnUpdate.IsAngle = false;
            this.btnUpdate.IsCustom = false;
            this.btnUpdate.IsEllipse = false;
            this.btnUpdate.Location = new System.Drawing.Point(819, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(30, 30);
            this.btnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUpdate.TabIndex = 13;
            this.btnUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.btnUpdate, "数据库更新");
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tabCMain
            // 
            this.tabCMain.BackColor = System.Drawing.Color.White;
            this.tabCMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCMain.Location = new System.Drawing.Point(0, 86);
            this.tabCMain.Name = "tabCMain";
            this.tabCMain.SelectedIndex = 0;
            this.tabCMain.SelectedPage = null;
            this.tabCMain.Size = new System.Drawing.Size(938, 588);
            this.tabCMain.TabIndex = 3;
            this.tabCMain.Text = "pageControl1";
            // 
            // FrmEditorMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 125, 252);
            this.ClientSize = new System.Drawing.Size(938, 674);
            this.Controls.Add(this.tabCMain);
            this.Controls.Add(this.topContainerPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEditorMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源库套件-编辑端";
            this.Load += new System.EventHandler(this.FrmEditorMain_Load);
            this.topContainerPanel1.ResumeLayout(false);
            this.topContainerPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            this.ResumeLayout(false);
        }

        private GALBEZO.Beautify.TopContainerPanel topContainerPanel1;
        private GALBEZO.Beautify.ImageButton btnUpdate;
        private GALBEZO.Beautify.ImageButton btnShowIM;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FlowLayoutPanel flowTop;
        private GALBEZO.Beautify.PageControl tabCMain;
        private System.Windows.Forms.Label labUpdateTip;
    }
}
