/*
 * Builds the editor's main window. The constructor shows a loading form, wires the custom
 * title-bar buttons to window commands and exposes ShowTipsNumberWithTabPage through the static
 * addnumber delegate. On Load, Init adds a button in flowTop and a page in tabCMain for each
 * feature the logged-in privilege allows, and each page hosts a child form docked to fill it.
 * After that the loading form hides and a database check may show an update tip. The static
 * webMiddle holds the middle-school browser for use by other code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

using GALBEZO.Tool;
using GALBEZO.Beautify;


namespace GALBEZO.View
{
    public partial class FrmEditorMain : MyForm
    {
        /// <summary>
        /// Signature for pushing a badge count to a tab page named by page; addnumber stays null
        /// until a form has been constructed.
        /// </summary>
        public delegate void AddNumber(string page, int number);
        public static AddNumber addnumber;
        /// <summary>
        /// Set only by LoadMWeb, so it stays null unless the privilege includes Middle; a later
        /// form instance would replace it.
        /// </summary>
        public static MyWebBrowser webMiddle = null;

        /// <summary>
        /// Created by the field initializer, so it already exists when the constructor body shows
        /// it; FrmEditorMain_Load hides it.
        /// </summary>
        private FrmLoadForm load = new FrmLoadForm();
        public FrmEditorMain()
        {
            // Shown before InitializeComponent so it stays up through control creation and the
            // later Init call from Load.
            load.Opactiy = 255;
            load.Show(GALBEZO.View.Properties.Resources.jiazai);
            //要先开。没问题
            InitializeComponent();
            topContainerPanel1.CloseClick += (a, b) => {
                Close();
            };
            topContainerPanel1.MaxClick += (a, b) => {
                // Posting WM_SYSCOMMAND queues a restore or maximize, so the change goes through
                // normal system-command handling instead of setting WindowState directly.
                if (WindowState == FormWindowState.Maximized)
                    Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_RESTORE, 0);
                else
                    Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_MAXIMIZE, 0);
            };
            topContainerPanel1.MinClick += (a, b) => {
                Win32API.PostMessage(this.Handle, Win32API.WM_SYSCOMMAND, (long)Win32API.SysCommands.SC_MINIMIZE, 0);
            };
            // Bound after InitializeComponent so tabCMain already exists whenever the delegate
            // runs.
            addnumber = new AddNumber(ShowTipsNumberWithTabPage);
        }

        /// <summary>
        /// The call order sets the button order: home, upload, then middle before primary, with
        /// replace added once; None and unknown privileges get only home and upload.
        /// </summary>
        private void Init()
        {
            LoadWeb(FrmLogin.editor);
            LoadUserUpLoad();
            switch (FrmLogin.editor)
            {
                case Privilege.Middle:
                    LoadMiddle();
                    LoadReplace(FrmLogin.editor);
                    break;
                case Privilege.Primary:
                    LoadPrimary();
                    LoadReplace(FrmLogin.editor);
                    break;
                case Privilege.MandP:
                    LoadMiddle();
                    LoadPrimary();
                    LoadReplace(FrmLogin.editor);
                    break;
                default:
                    break;
            }
            // The collect page depends on the school flag rather than the privilege and is always
            // added last; FrmLogin.middle must not be null here.
            if (FrmLogin.middle.IsSchool == true)
            {
                LoadCollectMiddle();
            }
        }
        /// <summary>
        /// These fields are filled by CreateButton through ref, and each stays null if its Load
        /// method never runs.
        /// </summary>
        EffectButton btnHome=null;
        EffectButton btnUpload = null;
        EffectButton btnMiddle = null;
        EffectButton btnMiddleCollect = null;
        EffectButton btnPrimary = null;
        EffectButton btnReplace = null;

        /// <summary>
        /// 创建每个功能的选项按钮
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="name"></param>
        private void CreateButton(ref EffectButton btn, string name,Image down, Image enter,Image normal,bool isShowNumber=false)
        {
            // Each call makes a new button and overwrites the field passed by ref; enter colour is
            // a darker blue than normal, and every button is 90 by 86.
            btn = new EffectButton();
            btn.Name = name;
            btn.Margin = new Padding(0);
            btn.Image = normal;
            btn.BtnClick = down;
            btn.BtnEnter = enter;
            btn.BtnNormal = normal;
            btn.ColEnter = Color.FromArgb(0, 112, 226);
            btn.ColNormal = Color.FromArgb(0, 125, 252);
            btn.Size = new System.Drawing.Size(90, 86);
            btn.IsShowNumber = isShowNumber;
            btn.IsShowText = false;
            // flowTop lays buttons out in add order, so the order of the Load calls is the
            // on-screen order.
            flowTop.Controls.Add(btn);
        }
        /// <summary>
        /// 用户资源上传
        /// </summary>
        private void LoadUserUpLoad()
        {
            CreateButton(ref btnUpload, "userUpload", Properties.Resources.Editor_Upload_Down, Properties.Resources.Editor_Upload_Enter, Properties.Resources.Editor_Upload_Normal,true);

            // Each page is built around the button just created, which gives the page its tab
            // button.
            Page p = new Page(btnUpload);
            p.Name = "userUpload";
            p.Text = "客户资源上传";

            FrmResouceAttribute child = new FrmResouceAttribute();
             
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form as a child control.
            child.TopLevel = false;
            child.Parent = p;
            child.Dock = DockStyle.Fill;
            child.Show();
            tabCMain.AddPage(p);
        }
        /// <summary>
        /// 中学归编入口
        /// </summary>
        private void LoadMiddle()
        {
            CreateButton(ref btnMiddle, "middleUpload", Properties.Resources.Editor_Middle_Down, Properties.Resources.Editor_Middle_Enter, Properties.Resources.Editor_Middle_Normal,true);
            Page p = new Page(btnMiddle);
            p.Name = "tabpMiddleUpload";
            p.Text = "中学编辑上传";
            FrmEditorMResouceAttribute child = new FrmEditorMResouceAttribute();
            child.TopLevel = false;
            child.Parent = p;
            child.Dock = DockStyle.Fill;
            child.Show();
            tabCMain.AddPage(p);
        }

        /// <summary>
        /// Adds the collect-upload page with a count badge, following the same embed pattern as the
        /// other Load methods.
        /// </summary>
        private void LoadCollectMiddle()
        {
            CreateButton(ref btnMiddleCollect, "middleCollectUpload", Properties.Resources.Editor_Collect_Down, Properties.Resources.Editor_Collect_Enter, Properties.Resources.Editor_Collect_Normal, true);
            Page p = new Page(btnMiddleCollect);
            p.Name = "tabpMiddleCollectUpload";
            p.Text = "中学征集上传";
            FrmEditorCResourceAttribute child = new FrmEditorCResourceAttribute();
            child.TopLevel = false;
            child.Parent = p;
            child.Dock = DockStyle.Fill;
            child.Show();
            tabCMain.AddPage(p);
        }

        /// <summary>
        /// 小学归编入口
        /// </summary>
        private void LoadPrimary()
        {
            CreateButton(ref btnPrimary, "primaryUpload", Properties.Resources.Editor_Primary_Down, Properties.Resources.Editor_Primary_Enter, Properties.Resources.Editor_Primary_Normal, true);
            Page p = new Page(btnPrimary);
            p.Name = "tabpPrimaryUpload";
            p.Text = "小学编辑上传";
            FrmEditorPResouceAttribute child = new FrmEditorPResouceAttribute();
            child.TopLevel = false;
            child.Parent = p;
            child.Dock = DockStyle.Fill;
            child.Show();
            tabCMain.AddPage(p);
        }
        /// <summary>
        /// 替换功能
        /// </summary>
        /// <param name="edi"></param>
        private void LoadReplace(Privilege edi)
        {
            // The privilege is passed on so the replace form can act for middle, primary or both.
            CreateButton(ref btnReplace, "replace", Properties.Resources.Editor_Replace_Down, Properties.Resources.Editor_Replace_Enter, Properties.Resources.Editor_Replace_Normal,true);
            Page p = new Page(btnReplace);
            p.Name = "tabpMiddleReplace";
            p.Text = "资源替换";
            FrmEditorResouceReplace child = new FrmEditorResouceReplace(edi);
            child.TopLevel = false;
            child.Parent = p;
            child.Dock = DockStyle.Fill;
            child.Show();
            tabCMain.AddPage(p);
        }
        private void ShowTipsNumberWithTabPage(string page, int number)
        {
            try
            {
                // Checking Name for null first avoids an exception on unnamed threads, which take
                // the Invoke path below.
                if (System.Threading.Thread.CurrentThread.Name != null
                    && System.Threading.Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME))
                {
                    tabCMain.AddNumber(number, page);
                    return;
                }
                else
                {
                    // Invoke blocks the calling thread until the UI thread has updated the badge.
                    this.Invoke(new EventHandler((a, b) => { tabCMain.AddNumber(number, page); }));
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 资源库浏览
        /// </summary>
        /// <param name="edi"></param>
        private void LoadWeb(Privilege edi)
        {
            // The home button is the only one created without a number badge.
            CreateButton(ref btnHome, "home", Properties.Resources.Editor_Home_Down, Properties.Resources.Editor_Home_Enter, Properties.Resources.Editor_Home_Normal);
            Page p = new Page(btnHome);
            p.Name = "home";
            // A nested tab control holds one browser tab per allowed site; with None it stays
            // empty.
            MILightTabControl tabCWeb = new MILightTabControl();
            switch (edi)
            {
                case Privilege.None:
                    break;
                case Privilege.Middle:
                    LoadMWeb(tabCWeb);
                    break;
                case Privilege.Primary:
                    LoadPWeb(tabCWeb);
                    break;
                case Privilege.MandP:
                    LoadMWeb(tabCWeb);
                    LoadPWeb(tabCWeb);
                    break;
                default:
                    break;
            }
            tabCWeb.Dock = DockStyle.Fill;
            p.Controls.Add(tabCWeb);
            tabCMain.AddPage(p);
        }
        private void LoadMWeb(TabControl tabCWeb)
        {
            TabPage tbMiddlePage = new TabPage();
            tbMiddlePage.Text = "中学";
            tbMiddlePage.Name = "MiddlePage";
            webMiddle = new MyWebBrowser();
            webMiddle.ScrollBarsEnabled = false;
            webMiddle.Dock = DockStyle.Fill;
            string MUrl = "http://manage.middle-library.example/masterLogin.asp";
            webMiddle.Url = new Uri(MUrl);
            // Suppressing script errors keeps page script failures from opening dialogs.
            webMiddle.ScriptErrorsSuppressed = true;
            tbMiddlePage.Controls.Add(webMiddle);
            tabCWeb.TabPages.Add(tbMiddlePage);
        }
        private void LoadPWeb(TabControl tabCWeb)
        {
            TabPage tbPrimaryPage = new TabPage();
            tbPrimaryPage.Text = "小学";
            tbPrimaryPage.Name = "PrimaryPage";
            // Unlike the middle browser, this one is held only by its tab page.
            MyWebBrowser webChrimary = new MyWebBrowser();
            webChrimary.ScrollBarsEnabled = false;
            webChrimary.Dock = DockStyle.Fill;
            string PUrl = "http://admin.primary-library.example";
            webChrimary.Url = new Uri(PUrl);
            webChrimary.ScriptErrorsSuppressed = true;
            tbPrimaryPage.Controls.Add(webChrimary);
            tabCWeb.TabPages.Add(tbPrimaryPage);
        }
        private void FrmEditorMain_Load(object sender, EventArgs e)
        {
            // Pages are built here rather than in the constructor; the loading form is hidden only
            // after all of them are added.
            Init();
            load.Hide();
            Show();
            TopLevel = true;
            //检查数据库升级
            if(HandOverDB.Check())
            {
                labUpdateTip.Visible = true;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            labUpdateTip.Visible = false;
            FrmDBUpdate f = new FrmDBUpdate(false);
            // The dialog is modal, so the editor is blocked until it closes.
            f.ShowDialog();
        }

        private void btnShowIM_Click(object sender, EventArgs e)
        {
            ShowIM();
        }
        void ShowIM()
        {
            // Runs on a worker task so the window search and launch do not block the UI thread.
            Task t = new Task(() =>
              {   //寻找是否存在TMainForm 中的窗体，存在显示，不存在运行一个
                  // If no matching window exists, FindWindow returns a zero handle, SetWindowPos
                  // fails and returns false, and the program is launched; otherwise the found
                  // window becomes topmost without moving, resizing or activating.
                  if (!Win32API.SetWindowPos(Win32API.FindWindow("TMainForm", "e网通 3.0"),
                      (int)Win32API.HWNDType.HWND_TOPMOST, 0, 0, 0, 0, (uint)Win32API.WindowStyle.SWP_NOACTIVATE | (uint)Win32API.WindowStyle.SWP_NOMOVE | (uint)Win32API.WindowStyle.SWP_NOSIZE))
                  {
                      // Arguments are the quoted user name, the quoted password and 1, with the
                      // application base directory as the working directory and show command 1.
                      Win32API.ShellExecute(IntPtr.Zero, "Open", "eNet.exe", FrmResource.QuoteArgument(FrmLogin.username) + " " + FrmResource.QuoteArgument(FrmLogin.password) + " " + "1", AppDomain.CurrentDomain.BaseDirectory, 1);
                  }
              });
            // The task is started but never awaited, so any failure inside it goes unobserved.
            t.Start();
        }
    }
}
