/*
 * Hosts the resource suite's main window. During construction it shows a loading form, builds the
 * designer layout and maps the custom title bar's close, maximize and minimize clicks onto window
 * commands. On Load it fills in the user's name and balances and embeds five child forms as pages
 * of the tab control. It then hides the loading form. Two static delegates let other code push new
 * balances and page badge numbers into this window; both updates move onto the UI thread by
 * comparing the current thread's name with ConstantData.MAIN_THREAD_NAME.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO;
using GALBEZO.Beautify;
using GALBEZO.Tool;
using GALBEZO.View.Properties;

namespace GALBEZO.View {
    public partial class FrmResource : MyForm {
        /// <summary>
        /// 用于更新点数信息
        /// </summary>
        public static ChangeUserInfo changeUserInfo;

        /// <summary>
        /// Set with plain assignment in the constructor, so it always points at the most recently
        /// constructed instance's ShowTipsNumber.
        /// </summary>
        public static AddNumber addnumber;
        /// <summary>
        /// Created before the constructor body runs, so it can be shown before InitializeComponent;
        /// FrmResource_Load hides it once the pages are built.
        /// </summary>
        private FrmLoadForm form = new FrmLoadForm();
        /// <summary>
        /// These five child forms stay null until LoadForm creates them; the null checks there make
        /// each page get built at most once.
        /// </summary>
        private FrmDownLoad downLoad = null;
        private FrmDownLoading downloading = null;
        private FrmResouceAttribute upload = null;
        private FrmNavigation na = null;
        private FrmBKCentre bk = null;

        public delegate void AddNumber(string name, int number);
        public delegate void ChangeUserInfo(string point, string devPoint, string value);

        public FrmResource() {
            form.Opactiy = 0xff;
            form.Show(Resources.jiazai);
            InitializeComponent();
            // Uses += so each new instance adds its own LoadPointInfo to the shared static chain,
            // while addnumber below is replaced outright.
            changeUserInfo += LoadPointInfo;
            addnumber = ShowTipsNumber;
            containerPanel1.CloseClick += (a, b) => {
                Close();
            };
            // PostMessage only queues WM_SYSCOMMAND, so the toggle is decided from WindowState at
            // click time: a maximized window is restored and any other state is maximized.
            containerPanel1.MaxClick += (a, b) => {
                if (this.WindowState == FormWindowState.Maximized) {
                    Win32API.PostMessage(Handle, Win32API.WM_SYSCOMMAND, (long)GALBEZO.Beautify.Win32API.SysCommands.SC_RESTORE, 0);
                } else {
                    Win32API.PostMessage(Handle, Win32API.WM_SYSCOMMAND, (long)GALBEZO.Beautify.Win32API.SysCommands.SC_MAXIMIZE, 0);
                }
            };
            containerPanel1.MinClick += (a, b) => {
                Win32API.PostMessage(Handle, Win32API.WM_SYSCOMMAND, (long)GALBEZO.Beautify.Win32API.SysCommands.SC_MINIMIZE, 0);
            };
            CheckDB.CheckAccess(ConstantData.USER_CONNECTIONSTRING);
        }
        /// <summary>
        /// Pages are added to tabPage in call order: download, downloaded, upload, lesson-prep
        /// centre, navigation.
        /// </summary>
        private void Init() {
            LoadForm(0);
            LoadForm(1);
            LoadForm(2);
            LoadForm(3);
            LoadForm(4);
        }
        /// <summary>
        /// Any exception, such as a missing info key, is swallowed and leaves the designer
        /// placeholder texts in place.
        /// </summary>
        private void LoadUserInfo() {
            try {
                Size size = TextRenderer.MeasureText(FrmLogin.info["username"], labUsername.Font);
                string username = FrmLogin.info["username"];
                // A name wider than 68 px loses one trailing character at a time until it measures
                // under 80 px, then gets "..". Because the two limits differ, a name measuring 75
                // px still loses its last character even though it already fit under 80.
                if (size.Width > 68) {
                    while (true) {
                        username = username.Remove(username.Length - 1, 1);
                        size = TextRenderer.MeasureText(username, labUsername.Font);
                        if (size.Width < 80) {
                            username += "..";
                            break;
                        }
                    }
                }
                labUsername.Text = username;
                LoadPointInfo(FrmLogin.info["userpoint"].ToString(), FrmLogin.info["useradvpoint"].ToString(), FrmLogin.info["userrmb"]);
                // The tooltip always carries the full, untruncated name.
                toolTip1.SetToolTip(labUsername, FrmLogin.info["username"]);
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Tooltips receive the raw values first. Only the label texts use the shortened forms
        /// computed below, so hovering reveals the exact figures.
        /// </summary>
        private void LoadPointInfo(string point, string devPoint, string value) { 
            try {
                // Off the main thread, both updates go through Invoke, and only once the form is
                // Created; before that the update is silently skipped.
                if (System.Threading.Thread.CurrentThread.Name!=null&&System.Threading.Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME)) {
                    toolTip1.SetToolTip(labPointText, point + " 点");
                    toolTip1.SetToolTip(labDevText, devPoint + " 高级点");
                    toolTip1.SetToolTip(labMoneyText, value + " 元");
                } else {
                    if (this.Created) {
                        this.Invoke(new EventHandler(delegate(object a, EventArgs b) {
                            toolTip1.SetToolTip(labPointText, point + " 点");
                            toolTip1.SetToolTip(labDevText, devPoint + " 高级点");
                            toolTip1.SetToolTip(labMoneyText, value + " 元");
                        }));
                    }
                }
                // Example: "1234567890.5" (12 chars) is cut at the dot to "1234567890" (10 chars),
                // which is still over 9, so it becomes "12345678..". A value of 9 chars or fewer
                // is left as is.
                if (point.Length > 9) {
                    point = point.Contains(".") ? point.Substring(0, point.IndexOf(".")) : point;
                    point = point.Length > 9 ? point.Substring(0, 8)+"..": point;
                    
                }
                if (devPoint.Length > 9) {
                    devPoint = devPoint.Contains(".") ? devPoint.Substring(0, devPoint.IndexOf(".")) : devPoint;
                    devPoint = devPoint.Length > 9 ? devPoint.Substring(0, 8) + ".." : devPoint;
                    
                }
                // Unlike the two cases above, value is not cut to 8 characters: "12345678.99"
                // becomes "12345678..", and a 12-digit value without a dot keeps all 12 digits
                // plus "..".
                if (value.Length > 9) {
                    value = value.Contains(".") ? value.Substring(0, value.IndexOf(".")) : value;
                    value += "..";
                    
                }
                if (System.Threading.Thread.CurrentThread.Name != null && System.Threading.Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME)) {
                    labPointText.Text = point+" 点";
                    // The advanced-point label ends in " 点", while its tooltip above uses " 高级点".
                    labDevText.Text = devPoint+" 点";
                    labMoneyText.Text = value+" 元";
                } else {
                    if (this.Created) {
                        this.Invoke(new EventHandler(delegate(object a, EventArgs b) {
            
                            labPointText.Text = point+" 点";
                            labDevText.Text = devPoint+" 点";
                            labMoneyText.Text = value+" 元";
                        }));
                    }
                }
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Each case builds a Page bound to its header button and embeds the child form in it as a
        /// docked control. TopLevel must be false before Parent is set, because WinForms will not
        /// parent a top-level form. Cases 0 to 2 name the Page, while cases 3 and 4 name the child
        /// form instead.
        /// </summary>
        private void LoadForm(int index) {
            switch (index) {
                case 0:
                    //加载下载器
                    if (downLoad != null) return;
                    Page download = new Page(btnDownload);
                    download.Name = "download";
                    downLoad = new FrmDownLoad();
                    downLoad.TopLevel = false;
                    downLoad.Parent = download;
                    downLoad.Dock = DockStyle.Fill;
                    tabPage.AddPage(download);
                    downLoad.Show();
                    break;
                case 1:
                    //加载已下载资源
                    if (downloading != null) return;
                    Page available = new Page(btnAvailable);
                    available.Name = "downloading";
                    downloading = new FrmDownLoading();
                    downloading.TopLevel = false;
                    downloading.Parent = available;
                    downloading.Dock = DockStyle.Fill;
                    tabPage.AddPage(available);
                    downloading.Show();
                    break;
                case 2:
                    //加载上传资源
                    if (upload != null) return;
                    Page up = new Page(btnUpload);
                    up.Name = "uploading";
                    upload = new FrmResouceAttribute();
                    upload.TopLevel = false;
                    upload.Parent = up;
                    upload.Dock = DockStyle.Fill;
                    tabPage.AddPage(up);
                    upload.Show();
                    break;
                case 3:
                    //加载备课中心
                    if (bk != null) return;
                    Page bkPage = new Page(btnBKCentra);
                    bk = new FrmBKCentre();
                    bk.Name = "BKCentre";
                    bk.TopLevel = false;
                    bk.Parent = bkPage;
                    bk.Dock = DockStyle.Fill;
                    tabPage.AddPage(bkPage);
                    bk.Show();
                    break;
                case 4:
                    //加载教育导航
                    if (na != null) return;
                    Page navation = new Page(btnNavigation);
                    na = new FrmNavigation();
                    na.Name = "Navigation";
                    na.TopLevel = false;
                    na.Parent = navation;
                    na.Dock = DockStyle.Fill;
                    tabPage.AddPage(navation);
                    na.Show();
                    break;
            }
        }
        /// <summary>
        /// User info is loaded before the pages are built. The loading form is hidden only after
        /// all five child forms have been shown.
        /// </summary>
        private void FrmResource_Load(object sender, EventArgs e) {
            LoadUserInfo();
            Init();
            form.Hide();
            Show();
            TopLevel = true;
            //检测数据库是否更新
            if (HandOverDB.Check()) {
                labUpdateTip.Visible = true;
            }
        }

        /// <summary>
        /// 展示数据到指定的index
        /// </summary>
        /// <param name="page"></param>
        /// <param name="number"></param>
        private void ShowTipsNumber(string page, int number) {
            // There is no Created check here, so Invoke before the window handle exists throws;
            // the empty catch then drops that number.
            try {
                if (System.Threading.Thread.CurrentThread.Name!=null&&System.Threading.Thread.CurrentThread.Name.Equals(ConstantData.MAIN_THREAD_NAME)) {
                    tabPage.AddNumber(number, page);
                    
                } else {
                    this.Invoke(new EventHandler(delegate(object a, EventArgs b) {
                        tabPage.AddNumber(number, page);
                    }));
                }
            } catch (Exception) {
                
            }
        }
        /// <summary>
        /// 启动即时通讯
        /// </summary>
        private void ShowIM() {
            // Runs on a background task so the window lookup and process start never block the UI
            // thread.
            Task task = new Task(new Action(delegate() {
                IntPtr mainHandle = Win32API.FindWindow("TMainForm", "e网通 3.0");
                // When SetWindowPos fails, for example because FindWindow found no matching window
                // and returned zero, the executable is launched from the application base
                // directory with the quoted username, password and a trailing "1".
                if (!Win32API.SetWindowPos(mainHandle, 0, 0, 0, 0, 0, 67u)) {
                    //启动即时通讯程序
                    Win32API.ShellExecute(IntPtr.Zero, "Open", "eNet.exe", QuoteArgument(FrmLogin.username) + " " + QuoteArgument(FrmLogin.password) + " 1", AppDomain.CurrentDomain.BaseDirectory, 1);
                }
            }));
            task.Start();
        }

        /// <summary>
        /// 按 Windows 命令行规则引用单个参数
        /// </summary>
        internal static string QuoteArgument(string arg) {
            // An empty or null argument becomes an empty quoted pair, so it still occupies one
            // argument slot.
            if (string.IsNullOrEmpty(arg)) return "\"\"";
            // Without whitespace or quotes the argument passes through unchanged, backslashes
            // included, since those are literal outside quotes.
            if (arg.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0) return arg;
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg) {
                if (c == '\\') {
                    backslashes++;
                    continue;
                }
                // Backslashes directly before a quote are doubled, and one more is added to escape
                // the quote itself. Example: a\"b becomes a\\\"b inside the surrounding quotes.
                if (c == '"') {
                    sb.Append('\\', backslashes * 2 + 1);
                } else {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote is not escaped. Example: x y\
            // becomes "x y\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        
        #region 界面事件
        /// <summary>
        /// The designer wires this one handler to the money, advanced-point and point labels alike.
        /// </summary>
        private void Money_Click(object sender, EventArgs e) {
            OpenOperation.StartIE(FrmLogin.CookieMiddle, "http://paycenter.edu-portal.example/", "http://edu-portal.example");
        }
        private void labUsername_Click(object sender, EventArgs e) {
            OpenOperation.StartIE(FrmLogin.CookieMiddle, "http://user.edu-portal.example/", "http://edu-portal.example");
        }
        private void btnShowIM_Click(object sender, EventArgs e) {
            ShowIM();
        }
        private void btnNavigation_Click(object sender, EventArgs e) {
            FrmNavigation navigation = new FrmNavigation();
            navigation.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e) {
            DownLoadPageProcess.UpdatePointInfo();
        }
        /// <summary>
        /// The tip is hidden before the modal update dialog opens, whatever the dialog's outcome.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            labUpdateTip.Visible = false;
            FrmDBUpdate frmDBUpdate = new FrmDBUpdate(false);
            frmDBUpdate.ShowDialog();
        }
        #endregion
        #region 窗体事件
        private void FrmResource_FormClosed(object sender, FormClosedEventArgs e) {
        }

        #endregion
    }
}
