namespace GALBEZO.View
{
    partial class FrmSupportNavigation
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupportNavigation));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClient = new GALBEZO.Beautify.ImageButton();
            this.btnEditor = new GALBEZO.Beautify.ImageButton();
            this.imageButton1 = new GALBEZO.Beautify.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(53, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "学校端";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(179, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "客户端";
            // 
            // btnClient
            // 
            this.btnClient.Angle = new int[2];
            this.btnClient.BackColor = System.Drawing.Color.Transparent;
            this.btnClient.BtnClick = ((System.Drawing.Image)(resources.GetObject("btnClient.BtnClick")));
            this.btnClient.BtnEnter = ((System.Drawing.Image)(resources.GetObject("btnClient.BtnEnter")));
            this.btnClient.BtnNormal = ((System.Drawing.Image)(resources.GetObject("btnClient.BtnNormal")));
            this.btnClient.CostomAngle = new float[4];
            this.btnClient.Image = ((System.Drawing.Image)(resources.GetObject("btnClient.Image")));
            this.btnClient.IsAngle = false;
            this.btnClient.IsCustom = false;
            this.btnClient.IsEllipse = true;
            this.btnClient.Location = new System.Drawing.Point(164, 31);
            this.btnClient.Name = "btnClient";
            this.btnClient.Size = new System.Drawing.Size(81, 81);
            this.btnClient.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnClient.TabIndex = 2;
            this.btnClient.TabStop = false;
            this.btnClient.Click += new System.EventHandler(this.btnClient_Click);
            // 
            // btnEditor
            // 
            this.btnEditor.Angle = new int[2];
            this.btnEditor.BackColor = System.Drawing.Color.Transparent;
            this.btnEditor.BtnClick = ((System.Drawing.Image)(resources.GetObject("btnEditor.BtnClick")));
            this.btnEditor.BtnEnter = ((System.Drawing.Image)(resources.GetObject("btnEditor.BtnEnter")));
            this.btnEditor.BtnNormal = global::GALBEZO.View.Properties.Resources.editor_normal;
            this.btnEditor.CostomAngle = new float[4];
            this.btnEditor.Image = global::GALBEZO.View.Properties.Resources.editor_normal;
            this.btnEditor.IsAngle = false;
            this.btnEditor.IsCustom = false;
            this.btnEditor.IsEllipse = true;
            this.btnEditor.Location = new System.Drawing.Point(37, 31);
            this.btnEditor.Name = "btnEditor";
            this.btnEditor.Size = new System.Drawing.Size(81, 81);
            this.btnEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnEditor.TabIndex = 2;
            this.btnEditor.TabStop = false;
            this.btnEditor.Click += new System.EventHandler(this.btnEditor_Click);
            // 
            // imageButton1
            // 
            this.imageButton1.Angle = new int[0];
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.BtnClick = global::GALBEZO.View.Properties.Resources.Full_close_normal;
            this.imageButton1.BtnEnter = global::GALBEZO.View.Properties.Resources.Full_close_hover;
            this.imageButton1.BtnNormal = global::GALBEZO.View.Properties.Resources.Full_close_down;
            this.imageButton1.CostomAngle = new float[4];
            this.imageButton1.Image = global::GALBEZO.View.Properties.Resources.Full_close_down;
            this.imageButton1.IsAngle = false;
            this.imageButton1.IsCustom = false;
            this.imageButton1.IsEllipse = false;
            this.imageButton1.Location = new System.Drawing.Point(257, -1);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Size = new System.Drawing.Size(30, 30);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 1;
            this.imageButton1.TabStop = false;
            this.imageButton1.Click += new System.EventHandler(this.imageButton1_Click);
            // 
            // FrmSupportNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(286, 155);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClient);
            this.Controls.Add(this.btnEditor);
            this.Controls.Add(this.imageButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSupportNavigation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导航";
            ((System.ComponentModel.ISupportInitialize)(this.btnClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Beautify.ImageButton imageButton1;
        private Beautify.ImageButton btnEditor;
        private Beautify.ImageButton btnClient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
