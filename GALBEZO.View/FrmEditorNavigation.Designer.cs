namespace GALBEZO.View
{
	public partial class FrmEditorNavigation : global::GALBEZO.Beautify.TransparentMain
	{
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::GALBEZO.View.FrmEditorNavigation));
			this.label1 = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.btnClient = new global::GALBEZO.Beautify.ImageButton();
			this.btnEditor = new global::GALBEZO.Beautify.ImageButton();
			this.imageButton1 = new global::GALBEZO.Beautify.ImageButton();
			((global::System.ComponentModel.ISupportInitialize)this.btnClient).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnEditor).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.imageButton1).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = global::System.Drawing.Color.Transparent;
			this.label1.Font = new global::System.Drawing.Font("微软雅黑", 10f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = global::System.Drawing.Color.White;
			this.label1.Location = new global::System.Drawing.Point(53, 117);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(51, 19);
			this.label1.TabIndex = 3;
			this.label1.Text = "编辑端";
			this.label2.AutoSize = true;
			this.label2.BackColor = global::System.Drawing.Color.Transparent;
			this.label2.Font = new global::System.Drawing.Font("微软雅黑", 10f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label2.ForeColor = global::System.Drawing.Color.White;
			this.label2.Location = new global::System.Drawing.Point(179, 117);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(51, 19);
			this.label2.TabIndex = 3;
			this.label2.Text = "客户端";
			this.btnClient.Angle = new int[2];
			this.btnClient.BackColor = global::System.Drawing.Color.Transparent;
			this.btnClient.BtnClick = (global::System.Drawing.Image)componentResourceManager.GetObject("btnClient.BtnClick");
			this.btnClient.BtnEnter = (global::System.Drawing.Image)componentResourceManager.GetObject("btnClient.BtnEnter");
			this.btnClient.BtnNormal = (global::System.Drawing.Image)componentResourceManager.GetObject("btnClient.BtnNormal");
			this.btnClient.CostomAngle = new float[4];
			this.btnClient.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnClient.Image");
			this.btnClient.IsAngle = false;
			this.btnClient.IsCustom = false;
			this.btnClient.IsEllipse = true;
			this.btnClient.Location = new global::System.Drawing.Point(164, 31);
			this.btnClient.Name = "btnClient";
			this.btnClient.Size = new global::System.Drawing.Size(81, 81);
			this.btnClient.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnClient.TabIndex = 2;
			this.btnClient.TabStop = false;
			this.btnClient.Click += new global::System.EventHandler(this.btnClient_Click);
			this.btnEditor.Angle = new int[2];
			this.btnEditor.BackColor = global::System.Drawing.Color.Transparent;
			this.btnEditor.BtnClick = (global::System.Drawing.Image)componentResourceManager.GetObject("btnEditor.BtnClick");
			this.btnEditor.BtnEnter = (global::System.Drawing.Image)componentResourceManager.GetObject("btnEditor.BtnEnter");
			this.btnEditor.BtnNormal = global::GALBEZO.View.Properties.Resources.editor_normal;
			this.btnEditor.CostomAngle = new float[4];
			this.btnEditor.Image = global::GALBEZO.View.Properties.Resources.editor_normal;
			this.btnEditor.IsAngle = false;
			this.btnEditor.IsCustom = false;
			this.btnEditor.IsEllipse = true;
			this.btnEditor.Location = new global::System.Drawing.Point(37, 31);
			this.btnEditor.Name = "btnEditor";
			this.btnEditor.Size = new global::System.Drawing.Size(81, 81);
			this.btnEditor.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnEditor.TabIndex = 2;
			this.btnEditor.TabStop = false;
			this.btnEditor.Click += new global::System.EventHandler(this.btnEditor_Click);
			this.imageButton1.Angle = new int[0];
			this.imageButton1.BackColor = global::System.Drawing.Color.Transparent;
			this.imageButton1.BtnClick = global::GALBEZO.View.Properties.Resources.Full_close_normal;
			this.imageButton1.BtnEnter = global::GALBEZO.View.Properties.Resources.Full_close_hover;
			this.imageButton1.BtnNormal = global::GALBEZO.View.Properties.Resources.Full_close_down;
			this.imageButton1.CostomAngle = new float[4];
			this.imageButton1.Image = global::GALBEZO.View.Properties.Resources.Full_close_down;
			this.imageButton1.IsAngle = false;
			this.imageButton1.IsCustom = false;
			this.imageButton1.IsEllipse = false;
			this.imageButton1.Location = new global::System.Drawing.Point(257, -1);
			this.imageButton1.Name = "imageButton1";
			this.imageButton1.Size = new global::System.Drawing.Size(30, 30);
			this.imageButton1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imageButton1.TabIndex = 1;
			this.imageButton1.TabStop = false;
			this.imageButton1.Click += new global::System.EventHandler(this.imageButton1_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.FromArgb(100, 200, 255);
			base.ClientSize = new global::System.Drawing.Size(286, 155);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btnClient);
			base.Controls.Add(this.btnEditor);
			base.Controls.Add(this.imageButton1);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmEditorNavigation";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "导航";
			((global::System.ComponentModel.ISupportInitialize)this.btnClient).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.btnEditor).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.imageButton1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::GALBEZO.Beautify.ImageButton imageButton1;

		private global::GALBEZO.Beautify.ImageButton btnEditor;

		private global::GALBEZO.Beautify.ImageButton btnClient;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private global::System.ComponentModel.IContainer components = null;
	}
}
