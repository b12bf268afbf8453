/*
 * Builds the main support window and its toolbar and tab pages. The constructor shows a loading
 * splash, wires the custom title bar's close, maximize and minimize clicks, checks the user
 * database and publishes a static delegate for tab badge numbers. On Load, Init adds a toolbar
 * button and tab page for each allowed privilege, then the splash is hidden and an update hint
 * appears when HandOverDB.Check returns true. Worker threads set tab badge counts through the
 * static addnumber delegate. One toolbar action brings an external program's window forward, or
 * launches that program with the login name and password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GALBEZO.Beautify;
using GALBEZO.Tool;
using System.Threading;
using System.Threading.Tasks;


namespace GALBEZO.View
{
    public partial class FrmSupportMain : MyForm
    {
        //加载弹窗
        FrmLoadForm load = new FrmLoadForm();
        //公开静态页面用于数据传输
        public static MyWebBrowser webMiddle = null;
        //添加tabpage上角标数字委托
        public delegate void AddNumber(string page, int number);

        //创建三级按钮上传
        EffectButton btnUpload = null;
        EffectButton btnMiddle = null;
        EffectButton btnPrimary = null;
        /// <summary>
        /// Assigned in the constructor so code holding no reference to this form, including worker
        /// threads, can reach ShowTipsNumberWithTabPage; it points at the most recently constructed
        /// form.
        /// </summary>
        public static AddNumber addnumber;
        public FrmSupportMain( )
        {
            load.Opactiy = 255;
            // The splash is shown before InitializeComponent so it stays visible while controls
            // are built and Init runs; FrmSupportMain_Load hides it.
            load.Show(GALBEZO.View.Properties.Resources.jiazai);
            InitializeComponent();
            #region 标题栏事件绑定
            topContainerPanel1.CloseClick += (a, b) =>
            {
                this.Close();
            };
            topContainerPanel1.MaxClick += (a, b) =>
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    // With a custom title bar, posting WM_SYSCOMMAND lets Windows carry out the
                    // standard restore, maximize or minimize as if the system menu had been used.
                    Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_RESTORE, 0);
                }
                else
                {
                    Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_MAXIMIZE, 0);
                }
            };
            topContainerPanel1.MinClick += (a, b) =>
            {
                Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_MINIMIZE, 0);
            };

            #endregion

            //检查历史库
            CheckDB.CheckAccess(ConstantData.USER_CONNECTIONSTRING);
            //添加静态变量满足子线程中的数据调用
            addnumber = new AddNumber(ShowTipsNumberWithTabPage);
        }

        //初始化 登陆传权限 TabPage
        void Init()
        {
            // Only Privilege.Middle adds an extra page, and it comes first; the customer upload
            // page is added after the switch for every privilege.
            switch (GALBEZO.View.FrmLogin.support)
            {
                case Privilege.Middle:
                    LoadMiddle();
                    break;
                default:
                    break;
            }
            LoadUserUpLoad();
        }
        /// <summary>
        /// The button is passed by ref so the new instance is stored back into the caller's field,
        /// which the Page constructor then receives; because each button is appended to flowTop,
        /// call order sets toolbar order.
        /// </summary>
        void CreateButton(ref EffectButton btn, string name, System.Drawing.Image down, System.Drawing.Image enter, System.Drawing.Image normal, bool isShowNumber = false)
        {
            btn = new EffectButton();
            btn.Name = name;
            btn.Margin = new System.Windows.Forms.Padding(0);
            btn.Image = normal;
            btn.BtnClick = down;
            btn.BtnEnter = enter;
            btn.BtnNormal = normal;
            btn.ColEnter = System.Drawing.Color.FromArgb(0, 112, 226);
            btn.ColNormal = System.Drawing.Color.FromArgb(0, 125, 252);
            btn.Size = new System.Drawing.Size(90, 86);
            btn.IsShowNumber = isShowNumber;
            btn.IsShowText = false;
            flowTop.Controls.Add(btn);
        }

        void LoadUserUpLoad()
        {
            CreateButton(ref btnUpload, "userUpload", GALBEZO.View.Properties.Resources.Editor_Upload_Down, GALBEZO.View.Properties.Resources.Editor_Upload_Enter, GALBEZO.View.Properties.Resources.Editor_Upload_Normal, true);
            Page userpage = new Page(btnUpload);
            userpage.Name = "userUpload";
            userpage.Text = "客户资源上传";
            FrmResouceAttribute uploadctrl = new FrmResouceAttribute();
            // TopLevel must be false before Parent is set, because WinForms refuses to parent a
            // top-level form inside another control.
            uploadctrl.TopLevel = false;
            uploadctrl.Parent = userpage;
            uploadctrl.Dock = DockStyle.Fill;
            uploadctrl.Show();
            this.tabCMain.AddPage(userpage);
        }

        //创建第二级权限
        void LoadMiddle()
        {
            CreateButton(ref btnMiddle, "middleUpload", GALBEZO.View.Properties.Resources.Support_Middle_Down, GALBEZO.View.Properties.Resources.Support_Middle_Enter, GALBEZO.View.Properties.Resources.Support_Middle_Normal, true);
            Page userpage = new Page(btnMiddle);
            userpage.Name = "tabpMiddleUpload";
            userpage.Text = "中学客服上传";
            FrmSupportMResouceAttribute uploadctrl = new FrmSupportMResouceAttribute();
            uploadctrl.TopLevel = false;
            uploadctrl.Parent = userpage;
            uploadctrl.Dock = DockStyle.Fill;
            uploadctrl.Show();
            this.tabCMain.AddPage(userpage);
        }

        //创建第三级权限
        void LoadPrimary()
        {
            CreateButton(ref btnPrimary, "primaryUpload", GALBEZO.View.Properties.Resources.Editor_Primary_Down, GALBEZO.View.Properties.Resources.Editor_Primary_Enter, GALBEZO.View.Properties.Resources.Editor_Primary_Normal, true);
            Page uploadpage = new Page(btnPrimary);
            uploadpage.Name = "tabpPrimaryUpload";
            uploadpage.Text = "小学客服上传";
        }

        //跨线给数据是需要的TabPage设置数量提示
        private void ShowTipsNumberWithTabPage(string page, int number)
        {
            // Any exception is swallowed, for example from Invoke before the window handle exists
            // or after the form is disposed, so worker threads calling addnumber are not
            // interrupted.
            try
            {
                // An unnamed thread, or one not named ConstantData.MAIN_THREAD_NAME, is treated as
                // a background thread; its update is marshalled with Invoke, which blocks until
                // the UI thread has run it.
                if (Thread.CurrentThread.Name != null && Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                {
                    this.tabCMain.AddNumber(number, page);
                }
                else
                {
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        this.tabCMain.AddNumber(number, page);
                    }));
                }
            }
            catch (Exception)
            {

            }
        }
        private void FrmSupportMain_Load(object sender, EventArgs e)
        {
            Init();
            // Init runs first so every tab exists before the splash disappears and the form is
            // shown.
            load.Hide();
            this.Show();
            this.TopLevel = true;
            //判断是否需要后台数据更新
            if (HandOverDB.Check())
            {
                labUpdateTip.Visible = true;
            }

        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            labUpdateTip.Visible = false;
            new FrmDBUpdate(false).ShowDialog();
        }

        private void btnShowIM_Click(object sender, EventArgs e)
        {
            ShowIM();
        }
        void ShowIM()
        {
            Task task = new Task(() =>
            {
                // HWND_TOP (0) with SWP_NOSIZE|SWP_NOMOVE (0x0003) and SWP_SHOWWINDOW (0x0040)
                // raises the found window without moving it; if FindWindow finds nothing,
                // SetWindowPos fails and the executable is started from the application folder
                // with SW_SHOWNORMAL (1).
                if (!Win32API.SetWindowPos(Win32API.FindWindow("TMainForm", "e网通 3.0"), 0, 0, 0, 0, 0, 0X0003 | 0x0040))
                {
                    Win32API.ShellExecute(IntPtr.Zero, "Open", "eNet.exe", FrmResource.QuoteArgument(FrmLogin.username) + " " + FrmResource.QuoteArgument(FrmLogin.password) + " 1", AppDomain.CurrentDomain.BaseDirectory, 1);
                }
            });
            // The work runs on a thread-pool task, so the window lookup and the process start do
            // not block the UI thread.
            task.Start();
        }
    }
}
