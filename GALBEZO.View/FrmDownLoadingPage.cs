/*
 * Builds a borderless form with a header strip over a read-only, single-row-select grid and a
 * paging bar below that starts hidden. A static accessor hands out one shared instance and
 * rebuilds it once the old one is disposed. A small enum of privilege levels sits beside the form.
 */
namespace GALBEZO.View
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GALBEZO.Beautify;
    using GALBEZO.View.Properties;

    /// <summary>
    /// Control fields are private, so other code reaches the form only through GetForm, the
    /// constructor and Form base members.
    /// </summary>
    public class FrmDownLoadingMFavoritePage : Form
    {
        /// <summary>
        /// Shared instance used by GetForm; it stays non-null after disposal, which is why GetForm
        /// also checks IsDisposed.
        /// </summary>
        private static FrmDownLoadingMFavoritePage form;
        private IContainer components;
        private ToolStripLabel tsImage;
        private ToolStripButton btnBackward;
        private ToolStripButton btnJump;
        private ToolStripButton btnForward;
        private ToolStripButton btnStart;
        private StatusStrip pageBar;
        private ToolStripSeparator bindingNavigatorSeparator1;
        /// <summary>
        /// Starts at "0"; on the page bar it sits before a "/" label and labCountItem, giving a
        /// current-over-total readout.
        /// </summary>
        private ToolStripTextBox txtCurrNum;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripLabel labCountItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton btnEnd;
        private ToolStripLabel labConsume;
        private ToolStripLabel labDownLoad;
        private ToolStripLabel labInfoNumber;
        private ToolStripLabel tsResouceNameTitle;
        private ToolStrip tsTitle;
        private RichDataGridView dgvInfo;

        public FrmDownLoadingMFavoritePage()
        {
            // Must run before any control field is used, since all of them stay null until it
            // assigns them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the shared instance, building a new one when none exists or the cached one is
        /// disposed. Closing a form shown modelessly disposes it, so it cannot be shown again.
        /// </summary>
        public static FrmDownLoadingMFavoritePage GetForm()
        {
            if (form == null)
            {
                form = new FrmDownLoadingMFavoritePage();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadingMFavoritePage();
            }
            return form;
        }

        /// <summary>
        /// Components are released only on explicit disposal; the base call runs either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page bar starts hidden. Grid rows are read-only and select one whole row at a time.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDownLoadingMFavoritePage));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.tsImage = new ToolStripLabel();
            this.btnBackward = new ToolStripButton();
            this.btnJump = new ToolStripButton();
            this.btnForward = new ToolStripButton();
            this.btnStart = new ToolStripButton();
            this.pageBar = new StatusStrip();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.txtCurrNum = new ToolStripTextBox();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.labCountItem = new ToolStripLabel();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.btnEnd = new ToolStripButton();
            this.labConsume = new ToolStripLabel();
            this.labDownLoad = new ToolStripLabel();
            this.labInfoNumber = new ToolStripLabel();
            this.tsResouceNameTitle = new ToolStripLabel();
            this.tsTitle = new ToolStrip();
            this.dgvInfo = new RichDataGridView();
            this.pageBar.SuspendLayout();
            this.tsTitle.SuspendLayout();
            ((ISupportInitialize) this.dgvInfo).BeginInit();
            base.SuspendLayout();
            this.tsImage.BackColor = Color.Transparent;
            this.tsImage.BackgroundImage = (Image) Resources.folder;
            this.tsImage.BackgroundImageLayout = ImageLayout.Zoom;
            this.tsImage.Name = "tsImage";
            this.tsImage.Size = new Size(0x23, 0x18);
            this.tsImage.Text = "    ";
            this.btnBackward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnBackward.Image = (Image) resources.GetObject("btnBackward.Image");
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.RightToLeftAutoMirrorImage = true;
            this.btnBackward.Size = new Size(0x17, 0x16);
            this.btnBackward.Text = "移到下一条记录";
            this.btnJump.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnJump.Image = (Image) Resources.folder;
            this.btnJump.ImageTransparentColor = Color.Magenta;
            this.btnJump.Name = "btnJump";
            this.btnJump.RightToLeftAutoMirrorImage = true;
            this.btnJump.Size = new Size(0x3a, 0x16);
            this.btnJump.Text = "跳到(&P)";
            this.btnForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnForward.Image = (Image) resources.GetObject("btnForward.Image");
            this.btnForward.Name = "btnForward";
            this.btnForward.RightToLeftAutoMirrorImage = true;
            this.btnForward.Size = new Size(0x17, 0x16);
            this.btnForward.Text = "移到上一条记录";
            this.btnStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnStart.Image = (Image) resources.GetObject("btnStart.Image");
            this.btnStart.Name = "btnStart";
            this.btnStart.RightToLeftAutoMirrorImage = true;
            this.btnStart.Size = new Size(0x17, 0x16);
            this.btnStart.Text = "移到第一条记录";
            this.pageBar.BackColor = SystemColors.ButtonHighlight;
            this.pageBar.Font = new Font("宋体", 9.333333f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pageBar.ImageScalingSize = new Size(0x12, 0x12);
            this.pageBar.Items.AddRange(new ToolStripItem[] { this.btnStart, this.btnForward, this.bindingNavigatorSeparator1, this.btnJump, this.txtCurrNum, this.toolStripStatusLabel1, this.labCountItem, this.bindingNavigatorSeparator, this.btnBackward, this.btnEnd });
            this.pageBar.Location = new Point(0, 0x1a7);
            this.pageBar.Name = "pageBar";
            this.pageBar.Padding = new Padding(1, 0, 12, 0);
            this.pageBar.Size = new Size(0x1a0, 0x18);
            this.pageBar.SizingGrip = false;
            this.pageBar.TabIndex = 6;
            this.pageBar.Visible = false;
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 0x18);
            this.txtCurrNum.AccessibleName = "位置";
            this.txtCurrNum.AutoSize = false;
            this.txtCurrNum.Font = new Font("宋体", 9.333333f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtCurrNum.Name = "txtCurrNum";
            this.txtCurrNum.Size = new Size(0x2b, 0x18);
            this.txtCurrNum.Text = "0";
            this.txtCurrNum.TextBoxTextAlign = HorizontalAlignment.Center;
            this.txtCurrNum.ToolTipText = "当前位置";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(14, 0x13);
            this.toolStripStatusLabel1.Text = "/";
            this.labCountItem.Name = "labCountItem";
            this.labCountItem.Size = new Size(14, 0x16);
            this.labCountItem.Text = "0";
            this.labCountItem.ToolTipText = "总项数";
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 0x18);
            this.btnEnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEnd.Image = (Image) resources.GetObject("btnEnd.Image");
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.RightToLeftAutoMirrorImage = true;
            this.btnEnd.Size = new Size(0x17, 0x16);
            this.btnEnd.Text = "移到最后一条记录";
            this.labConsume.Alignment = ToolStripItemAlignment.Right;
            this.labConsume.Name = "labConsume";
            this.labConsume.Size = new Size(0x21, 0x18);
            this.labConsume.Text = "状态";
            this.labDownLoad.Alignment = ToolStripItemAlignment.Right;
            this.labDownLoad.Name = "labDownLoad";
            this.labDownLoad.Size = new Size(0x83, 0x18);
            this.labDownLoad.Text = "       操作       ";
            this.labInfoNumber.Font = new Font("宋体", 9.333333f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labInfoNumber.ForeColor = Color.DodgerBlue;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new Size(0x1d, 0x18);
            this.labInfoNumber.Text = "0个";
            this.tsResouceNameTitle.Font = new Font("宋体", 9.333333f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tsResouceNameTitle.Name = "tsResouceNameTitle";
            this.tsResouceNameTitle.Size = new Size(0x3f, 0x18);
            this.tsResouceNameTitle.Text = "资料名称";
            this.tsTitle.AutoSize = false;
            this.tsTitle.BackColor = SystemColors.ButtonHighlight;
            this.tsTitle.Font = new Font("宋体", 9.333333f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsTitle.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTitle.ImageScalingSize = new Size(20, 20);
            this.tsTitle.Items.AddRange(new ToolStripItem[] { this.tsImage, this.tsResouceNameTitle, this.labInfoNumber, this.labDownLoad, this.labConsume });
            this.tsTitle.Location = new Point(0, 0);
            this.tsTitle.Name = "tsTitle";
            this.tsTitle.Size = new Size(0x1a0, 0x1b);
            this.tsTitle.TabIndex = 5;
            this.tsTitle.Text = "toolStrip1";
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = SystemColors.ButtonHighlight;
            this.dgvInfo.BorderStyle = BorderStyle.None;
            this.dgvInfo.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvInfo.ColorLineOne = Color.White;
            this.dgvInfo.ColorLineTwo = Color.Honeydew;
            this.dgvInfo.ColorOne = Color.White;
            this.dgvInfo.ColorTwo = Color.WhiteSmoke;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = Color.FromArgb(0xff, 0xff, 0xe1);
            style.SelectionForeColor = Color.Black;
            style.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = style;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Location = new Point(0, 0);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = style2;
            this.dgvInfo.RowHeadersVisible = false;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvInfo.RowsDefaultCellStyle = style3;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 0x19;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(0x1a0, 0x1bf);
            this.dgvInfo.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a0, 0x1bf);
            base.Controls.Add(this.pageBar);
            base.Controls.Add(this.tsTitle);
            base.Controls.Add(this.dgvInfo);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrmDownLoadingFavoritePage";
            this.Text = "FrmDownLoadFavorite";
            this.pageBar.ResumeLayout(false);
            this.pageBar.PerformLayout();
            this.tsTitle.ResumeLayout(false);
            this.tsTitle.PerformLayout();
            ((ISupportInitialize) this.dgvInfo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }

    /// <summary>
    /// A user's editor or support rights (FrmLogin.editor, FrmLogin.support).
    /// </summary>
    public enum Privilege
    {
        /// <summary>
        /// Implicit values are 0 to 3 in order, so None is also the default of an unset field.
        /// </summary>
        None,
        Middle,
        Primary,
        MandP
    }
}
