namespace GALBEZO.View
{
    partial class FrmDBUpdate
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
            this.components = new System.ComponentModel.Container();
            this.labTip = new System.Windows.Forms.Label();
            this.pbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerFinish = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labTip
            // 
            this.labTip.AutoSize = true;
            this.labTip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labTip.Location = new System.Drawing.Point(12, 15);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(188, 17);
            this.labTip.TabIndex = 0;
            this.labTip.Text = "正在更新数据库，请稍候...";
            // 
            // pbUpdate
            // 
            this.pbUpdate.Location = new System.Drawing.Point(15, 42);
            this.pbUpdate.Name = "pbUpdate";
            this.pbUpdate.Size = new System.Drawing.Size(360, 20);
            this.pbUpdate.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClose.Location = new System.Drawing.Point(300, 74);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerFinish
            // 
            this.timerFinish.Interval = 200;
            this.timerFinish.Tick += new System.EventHandler(this.timerFinish_Tick);
            // 
            // FrmDBUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(390, 113);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pbUpdate);
            this.Controls.Add(this.labTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDBUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库更新";
            this.Shown += new System.EventHandler(this.FrmDBUpdate_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDBUpdate_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labTip;
        private System.Windows.Forms.ProgressBar pbUpdate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timerFinish;
    }
}
