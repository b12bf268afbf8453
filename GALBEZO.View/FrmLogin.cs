/*
 * Runs the login window: it validates the two text boxes, covers the form with a loading panel and
 * runs the login on a background task. After a successful login it compares the server's version
 * with a local ini-format file, then either launches an updater and exits or queries two service
 * clients for privileges and closes the dialog with OK. Static fields (username, password, info,
 * privileges, service results) carry the login outcome to the rest of the program. The two static
 * cookie properties read info["sn"], info["userid"] and info["xxsn"], and Login adds "xxsn", so
 * they are meant to be read only after a successful login.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using GALBEZO.Beautify;
using System.IO;
using GALBEZO.Tool;
using System.Runtime.InteropServices;
using GALBEZO.Msg;
using GALBEZO.Communication;
using System.Diagnostics;
using System.Net;
using System.Text;
using GALBEZO.Log;

namespace GALBEZO.View {
    /// <summary>
    /// Login form whose static members outlive the form and hold the session state that other code
    /// reads.
    /// </summary>
    public class FrmLogin : TransparentMain {
        /// <summary>
        /// cookieMiddle
        /// </summary>
        public static CookieCollection CookieMiddle {
            get {
                try {
                    // The same ini file is used by CookiePrimary, which stores its value under a
                    // different key.
                    iniReader c = new iniReader(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Resource\cokcfg.ini");
                    c.FileExists();
                    // Once built, the collection stays cached, so later reads skip the service and
                    // only repeat the passport check and UT1 write-back below.
                    if (cookieMiddle == null) {
                        cookieMiddle = new CookieCollection();
                        // A UT1 value saved by an earlier run is sent along so the service can
                        // reuse it.
                        string oldCookie = c.GetIniKeyValueForStr("Config", "XKUT1");
                        if (!String.IsNullOrEmpty(oldCookie)) {
                            Cookie oldck = new Cookie("UT1", oldCookie, "/", ".miviren.com");
                            cookieMiddle.Add(oldck);
                        }
                        bool status;
                        string msg;
                        CookieCollection cc = new CookieCollection();
                        // Throws KeyNotFoundException if info lacks "sn" or "userid"; the catch
                        // below then shows FrmError and returns null.
                        cc = new UserOperation().GetCookieMiddle(cookieMiddle, info["sn"].ToString(), info["userid"].ToString(), out status, out msg);
                        // A service reply counts as failed when any cookie whose name contains
                        // "xk.passport" has a blank value, e.g. "xk.passport.ticket" = "  " turns
                        // status false.
                        if (cc != null & status) {
                            foreach (System.Net.Cookie c2 in cc) {
                                Console.WriteLine(c2.Name);
                                if (c2.Name.Contains("xk.passport")) {
                                    if (c2.Value.Trim().Length == 0)
                                        status = false;
                                }
                            }
                            if (status) {
                                foreach (System.Net.Cookie c2 in cc) {
                                    cookieMiddle.Add(cc);
                                }
                            }

                        }
                        // Fallback path: the verification dialog is shown with the service's
                        // message, and after it closes the cookies are read back from the WinINet
                        // store.
                        if (!status) {
                            // Runs rundll32 through ShellExecute with a hidden window before the
                            // dialog opens.
                            ShellExecute(IntPtr.Zero, "open", "rundll32.exe", " InetCpl.cpl,ClearMyTracksByProcess 8", "", ShowCommands.SW_HIDE);
                            FrmDownVerification f = new FrmDownVerification(msg);
                            // ShowDialog blocks, so the cookie lookups below only run after the
                            // user closes the verification dialog.
                            f.ShowDialog();
                            // Each lookup is given the whole buffer, as a found cookie leaves its
                            // own length in datasize.
                            int datasize = 1000;
                            StringBuilder sdata = new StringBuilder(1000);
                            if (InternetGetCookie("http://www.miviren.com", "xk.passport", sdata, ref datasize)) {
                                // The returned text is expected as name=value; splitting on '='
                                // keeps only the first two pieces, so "xk.passport=ab=c" gives a
                                // value of "ab".
                                string[] s = sdata.ToString().Split('=');
                                if (s.Length >= 2) {
                                    System.Console.WriteLine(s[0]);
                                    Cookie newCookie = new Cookie(s[0], s[1], "/", ".miviren.com");
                                    cookieMiddle.Add(newCookie);
                                }
                                // Emptying the builder stops the next lookup from appending to
                                // this cookie's text.
                                sdata.Clear();
                            }
                            datasize = 1000;
                            if (InternetGetCookie("http://www.miviren.com", "xk.passport.info", sdata, ref datasize)) {
                                string[] s = sdata.ToString().Split('=');
                                if (s.Length >= 2) {
                                    Cookie newCookie = new Cookie(s[0], s[1], "/", ".miviren.com");
                                    Console.WriteLine(s[0]);
                                    cookieMiddle.Add(newCookie);
                                }
                                sdata.Clear();
                            }

                            datasize = 1000;
                            if (InternetGetCookie("http://www.miviren.com", "xk.passport.uid", sdata, ref datasize)) {
                                string[] s = sdata.ToString().Split('=');
                                if (s.Length >= 2) {
                                    Cookie newCookie = new Cookie(s[0], s[1], "/", ".miviren.com");
                                    Console.WriteLine(s[0]);
                                    cookieMiddle.Add(newCookie);
                                }
                                sdata.Clear();
                            }
                            datasize = 1000;
                            if (InternetGetCookie("http://www.miviren.com", "xk.passport.ticket", sdata, ref datasize)) {
                                string[] s = sdata.ToString().Split('=');
                                if (s.Length >= 2) {
                                    Cookie newCookie = new Cookie(s[0], s[1], "/", ".miviren.com");
                                    Console.WriteLine(s[0]);
                                    cookieMiddle.Add(newCookie);
                                }
                                sdata.Clear();
                            }
                            datasize = 1000;
                            // UT1 is read here so that the loop below can persist it to the ini
                            // file.
                            if (InternetGetCookie("http://www.miviren.com", "UT1", sdata, ref datasize)) {
                                string[] s = sdata.ToString().Split('=');
                                if (s.Length >= 2) {
                                    Cookie newCookie = new Cookie(s[0], s[1], "/", ".miviren.com");
                                    Console.WriteLine(s[0]);
                                    cookieMiddle.Add(newCookie);
                                }
                                sdata.Clear();
                            }
                        }
                    }
                    // isNull is set true when any cookie name contains "xk.passport", and that
                    // includes names such as "xk.passport.uid".
                    bool isNull = false;
                    // Every UT1 cookie found rewrites the XKUT1 key, so the ini file keeps the
                    // value for the next run.
                    if (cookieMiddle != null && cookieMiddle.Count > 0) {
                        foreach (Cookie c2 in cookieMiddle) {
                            if (c2.Name.Contains("xk.passport")) {
                                isNull = true;
                            } else if (c2.Name.Contains("UT1")) {
                                c.DeleteIniKey("Config", "XKUT1");
                                c.WriteIniKey("Config", "XKUT1", c2.Value);
                            }
                        }
                    }
                    // Callers get null both when no passport cookie was obtained and after any
                    // exception.
                    if (isNull)
                        return cookieMiddle;
                    else
                        return null;
                } catch (Exception e) {
                    // Any failure in the getter, including a missing info key, is shown to the
                    // user with the current username and turns into a null result.
                    FrmError f = new FrmError(e, "Info", username, new Dictionary<string, string>());
                    f.ShowDialog();
                    return null;
                }
            }
        }

        /// <summary>
        /// cookiePrimary
        /// </summary>
        public static CookieCollection CookiePrimary {
            get {
                iniReader c = new iniReader(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Resource\cokcfg.ini");
                c.FileExists();
                bool status;
                string msg;
                if (cookiePrimary == null) {
                    cookiePrimary = new CookieCollection();
                    string oldCookie = c.GetIniKeyValueForStr("Config", "XXUT1");
                    if (!String.IsNullOrEmpty(oldCookie)) {
                        Cookie oldck = new Cookie("UT1", oldCookie, "/", "www.telririo.com");
                        cookiePrimary.Add(oldck);
                    }
                    // info["xxsn"] exists only after Login has added it.
                    CookieCollection cc = new UserOperation().GetCookiePrimary(cookiePrimary, info["xxsn"].ToString(), info["userid"].ToString(), out status, out msg);
                    // Unlike CookieMiddle, a successful reply is merged without checking for blank
                    // passport values.
                    if (status) {
                        foreach (object c2 in cc) {
                            cookiePrimary.Add(cc);
                        }
                    } else {
                        // Fallback mirrors CookieMiddle but reads only the passport and UT1
                        // cookies from the WinINet store.
                        ShellExecute(IntPtr.Zero, "open", "rundll32.exe", " InetCpl.cpl,ClearMyTracksByProcess 8", "", ShowCommands.SW_HIDE);
                        FrmDownVerification f = new FrmDownVerification(msg);
                        f.ShowDialog();
                        int datasize = 1000;
                        StringBuilder sdata = new StringBuilder(1000);
                        if (InternetGetCookie("http://www.telririo.com", "xx.passport", sdata, ref datasize)) {
                            string[] s = sdata.ToString().Split('=');
                            Cookie newCookie = new Cookie(s[0], s[1], "/", ".www.telririo.com");
                            cookiePrimary.Add(newCookie);
                            sdata.Clear();
                        }

                        datasize = 1000;
                        if (InternetGetCookie("http://www.telririo.com", "UT1", sdata, ref datasize)) {
                            string[] ut1 = sdata.ToString().Split('=');
                            Cookie newCookie = new Cookie(ut1[0], ut1[1], "/", "www.telririo.com");
                            cookiePrimary.Add(newCookie);
                            sdata.Clear();
                        }
                    }

                }
                // isCom plays the same role as isNull in CookieMiddle: the collection is returned
                // only if a cookie name contains "xx.passport".
                bool isCom = false;
                if (cookiePrimary != null && cookiePrimary.Count > 0) {
                    foreach (Cookie c2 in cookiePrimary) {
                        if (c2.Name.Contains("xx.passport")) {
                            isCom = true;
                        } else if (c2.Name.Contains("UT1")) {
                            c.DeleteIniKey("Config", "XXUT1");
                            c.WriteIniKey("Config", "XXUT1", c2.Value);
                        }
                    }
                }
                if (isCom)
                    return cookiePrimary;
                else
                    return null;
            }

        }

        /// <summary>
        /// Set to the typed name before the login call, then replaced by the server's "username"
        /// value on success.
        /// </summary>
        public static string username = "";
        /// <summary>
        /// Plain password text: typed in the box, or taken from the remembered Raw setting when the
        /// box still holds the stored hash.
        /// </summary>
        public static string password = "";

        /// <summary>
        /// Only ever raised by CheckPrivilege, which never resets them, so values from an earlier
        /// call remain.
        /// </summary>
        public static Privilege editor = Privilege.None;
        public static Privilege support = Privilege.None;
        /// <summary>
        /// Replaced by the out parameter of UserOperation.Login; Login then adds "xxsn".
        /// </summary>
        public static Dictionary<string, string> info = new Dictionary<string, string>();

        /// <summary>
        /// Backing caches for the two cookie properties; null means not built yet.
        /// </summary>
        private static CookieCollection cookieMiddle = null;
        private static CookieCollection cookiePrimary = null;

        /// <summary>
        /// Latest editor-check results from the two services, kept even when a later call fails.
        /// </summary>
        public static MiddleService.EditorInfo middle = null;
        public static PrimaryService.EditorInfo primary = null;

        /// <summary>
        /// Set by any edit of the password box; it decides whether the box holds plain text to hash
        /// or an already hashed remembered password.
        /// </summary>
        private bool isChange = false;

        /// <summary>
        /// Show-window values passed to ShellExecute; the values follow the Win32 show-window
        /// constants, and several names share one value.
        /// </summary>
        public enum ShowCommands : int {
            /// <summary>
            /// 隐藏窗口并且激活其他窗口
            /// </summary>
            SW_HIDE = 0,
            /// <summary>
            /// 激活并显示一个窗口。如果窗口被最小化或最大化，系统将其恢复到原来的尺寸和大小。
            ///          应用程序在第一次显示窗口的时候应指定此标志
            /// </summary>
            SW_SHOWNOrmAL = 1,

            /// <summary>
            /// 激活并显示一个窗口。如果窗口被最小化或最大化，系统将其恢复到原来的尺寸和大小。
            ///          应用程序在第一次显示窗口的时候应指定此标志。等效于SW_SHOWNormal
            /// </summary>
            SW_NOrmAL = 1,

            /// <summary>
            /// 激活窗口并将其最小化
            /// </summary>
            SW_SHOWMINIMIZED = 2,

            /// <summary>
            /// 激活窗口并将其最大化
            /// </summary>
            SW_SHOWMAXIMIZED = 3,
            /// <summary>
            /// Alias of SW_SHOWMAXIMIZED.
            /// </summary>
            SW_MAXIMIZE = 3,

            /// <summary>
            /// 以窗口最近一次的大小和状态显示窗口。激活窗口仍然维持激活状态。
            /// </summary>
            SW_SHOWNOACTIVATE = 4,

            /// <summary>
            /// 在窗口原来的位置以原来的尺寸激活和显示窗口。
            /// </summary>
            SW_SHOW = 5,

            /// <summary>
            /// 最小化指定的窗口并且激活在Z序中的下一个顶层窗口。
            /// </summary>
            SW_MINIMIZE = 6,

            /// <summary>
            /// 窗口以最小化的形式显示。
            /// </summary>
            SW_SHOWMINNOACTIVE = 7,

            /// <summary>
            /// 以窗口原来的状态显示窗口。激活窗口仍然维持激活状态。
            /// </summary>
            SW_SHOWNA = 8,

            /// <summary>
            /// 激活并显示窗口。如果窗口最小化或最大化，则系统将窗口恢复到原来的尺寸和位置。在
            ///          恢复最小化窗口时，应用程序应该指定这个标志。
            /// </summary>
            SW_RESTORE = 9,

            /// <summary>
            /// 依据在STARTUPINfO结构中指定的SW_FLAG标志设定显示状态，
            ///          STARTUPINfO 结构是由启动应用程序的程序传递给CreateProcess函数的。
            /// </summary>
            SW_SHOWDEFAULT = 10,

            /// <summary>
            /// 最小化窗口，即使拥有窗口的线程被挂起也会最小化。在从其他线程最小化窗口时才使用这个参数。
            /// </summary>
            SW_FORCEMINIMIZE = 11,

            /// <summary>
            /// Alias for the highest value, equal to SW_FORCEMINIMIZE.
            /// </summary>
            SW_MAX = 11,
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmLogin() {
            InitializeComponent();
        }

        /// <summary>
        /// Logs in right away with the given plain password, skipping input checks and the
        /// remember-password step.
        /// </summary>
        public FrmLogin(string un, string pass) {
            InitializeComponent();
            LoginOpreation(un, pass);
        }

        /// <summary>
        /// 验证输入信息是否合法
        /// </summary>
        private bool ValidateInfo() {
            // Checks the username first and stops at the first empty field, showing the tooltip on
            // that box.
            try {
                if (this.txtUsername.Text.Length == 0) {
                    ShowToolTip.ShowError("用户名不能为空!", this.txtUsername);
                    return false;
                }
                if (this.txtPassword.Text.Length == 0) {
                    ShowToolTip.ShowError("密码不能为空!", this.txtPassword);
                    return false;
                }
            } catch (Exception) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 创建覆盖窗体
        /// </summary>
        private Panel CreateCover() {
            // The cover is a Panel, so the loops that hide every non-Panel control leave it
            // visible; it is returned so a failed login can remove it.
            Panel cover = new Panel();
            PictureBox pictureBox = new PictureBox();
            pictureBox.BackColor = Color.FromArgb(102, 206, 255);
            pictureBox.Image = View.Properties.Resources.load;
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox.Dock = DockStyle.Fill;
            cover.Controls.Add(pictureBox);
            this.Controls.Add(cover);
            cover.Dock = DockStyle.Fill;
            cover.BackColor = Color.FromArgb(255, 255, 255);
            cover.BringToFront();
            return cover;
        }
        /// <summary>
        /// Runs on a background task. Success either exits the process for an update or sets
        /// DialogResult OK; failure restores the form.
        /// </summary>
        private void Login(string name, string pwd, Panel pan) {
            string mes = "";
            // Assigned before the call so error paths still know the entered name.
            username = name;
            // "username", "userid", "version" and "url" must be present in info; "sn" is optional
            // and defaults to "".
            if (UserOperation.Login(name, pwd, out mes, out info)) {
                username = info["username"].ToString();
                string userid = info["userid"].ToString();
                string ver = info["version"].ToString();
                string url = info["url"].ToString();
                string sn = "";
                string xxsn = "";
                try {
                    sn = info["sn"].ToString();
                } catch (Exception) {
                }
                //is need to update resource?
                iniReader reader;
                // verinfo.dll is read as an ini file, looked up first beside the assembly and then
                // in the current directory.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\verinfo.dll")) {
                    reader = new iniReader(AppDomain.CurrentDomain.BaseDirectory + "\\verinfo.dll");
                } else {
                    reader = new iniReader(Environment.CurrentDirectory + "\\verinfo.dll");
                }
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\eNet\Resource\";
                // Both access classes get the same resource folder under the Personal folder.
                eNet.Access.Path = path;
                eNet.Access_XX.Path = path;
                string oldver = reader.GetIniKeyValueForStr("Config", "version");
                // Any difference counts as an update, e.g. server "2.1" against local "2.0"; there
                // is no greater-than comparison.
                if (!ver.Equals(oldver)) {
                    //need to update resource
                    if (MessageBox.Show("检测到需要版本更新，是否更新？", "更新", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                        //try to update
                        try {
                            string updatepath = AppDomain.CurrentDomain.BaseDirectory + @"\eNetResourceUpdate.exe";
                            if (File.Exists(updatepath)) {
                                // Passes the old version, username and url as three separately
                                // quoted arguments so spaces or quotes inside them stay intact.
                                Process.Start(updatepath, QuoteArgument(oldver) + " " + QuoteArgument(username) + " " + QuoteArgument(url));
                            } else {
                                updatepath = Environment.CurrentDirectory + @"\eNetResourceUpdate.exe";
                                if (File.Exists(updatepath)) {
                                    Process.Start(updatepath, QuoteArgument(oldver) + " " + QuoteArgument(username) + " " + QuoteArgument(url));
                                } else {
                                    ShowInfo.ShowError("e网通更新失败,请您去 http://ewt.miviren.com 进行下载更新！\n 对您造成不便，请谅解！");
                                }
                            }
                        } catch (Exception) {
                            ShowInfo.ShowError("e网通更新失败,请您去 http://ewt.miviren.com 进行下载更新！\n 对您造成不便，请谅解！");
                        }
                    }
                    //close this application
                    Environment.Exit(0);
                } else {
                    // On this path the privilege check also returns the UpdateSN reply, which is
                    // stored as "xxsn" for CookiePrimary.
                    xxsn = CheckPrivilege(userid, username, pwd, sn);
                    info.Add("xxsn", xxsn);
                    // Setting DialogResult closes the form when it is shown modally.
                    DialogResult = DialogResult.OK;
                }
            } else {
                // Failure: the message is shown, then the controls are restored and the cover is
                // disposed on the cover's UI thread through BeginInvoke.
                ShowInfo.ShowError(mes);
                pan.BeginInvoke(new EventHandler(delegate {
                    foreach (Control c in this.Controls) {
                        if (c.GetType() != typeof(Panel))
                            c.Visible = true;
                    }
                    pan.Dispose();
                }));

            }
        }

        /// <summary>
        /// Wraps a value in quotes using the Windows command-line rules. Backslashes before a quote
        /// are doubled plus one: a\"b becomes "a\\\"b". Trailing backslashes are doubled: C:\dir\
        /// becomes "C:\dir\\". Other backslashes stay as they are, and null gives "".
        /// </summary>
        private static string QuoteArgument(string value) {
            StringBuilder sb = new StringBuilder("\"");
            int slashes = 0;
            foreach (char ch in value ?? "") {
                if (ch == '\\') {
                    slashes++;
                    continue;
                }
                sb.Append('\\', ch == '"' ? slashes * 2 + 1 : slashes);
                slashes = 0;
                sb.Append(ch);
            }
            sb.Append('\\', slashes * 2);
            return sb.Append('"').ToString();
        }

        /// <summary>
        /// Queries both services separately; a failure in one is printed to the console and does
        /// not stop the other. Editor rights take precedence over support.
        /// </summary>
        private string CheckPrivilege(string userid, string name, string pwd, string sn) {
            string msg = "";
            MiddleService.UserClient middleService = new MiddleService.UserClient();
            PrimaryService.PUserOperationClient primaryService = new PrimaryService.PUserOperationClient();
            bool? isSupport = null;
            try {
                // If isEditor throws, middle keeps its earlier value and isSupport stays null.
                middle = middleService != null ? middleService.isEditor(name, "YOUR_SERVICE_KEY") : null;
                isSupport = middleService != null ? middleService.isSupport(name, "YOUR_SERVICE_KEY").IsSupport : null;
                middleService.Close();
            } catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            try {
                primary = primaryService != null ? primaryService.IsEditor(name, "YOUR_SERVICE_KEY") : null;
                // If this call throws, msg stays "" and Login stores an empty "xxsn".
                msg = primaryService.UpdateSN(int.Parse(userid), username, pwd, sn, "YOUR_UPDATE_SN_KEY");
                primaryService.Close();
            } catch (Exception e) {
                Console.WriteLine(e.Message);
            }
            // Parses as middle != null ? (IsEditor == true) : false, so the result is true only
            // for a non-null result whose IsEditor is true; the two lines below follow the same
            // pattern.
            bool tmpm = middle != null ? middle.IsEditor == true : false ? true : false;
            bool tmpp = primary != null ? primary.IsEditor == true : false ? true : false;
            bool tmps = isSupport != null ? isSupport == true : false ? true : false;

            // Example: editor only on the first service gives Middle; editor on neither but
            // support true sets support to Middle and leaves editor as it was.
            if (tmpm && tmpp)
                editor = Privilege.MandP;
            else if (tmpm)
                editor = Privilege.Middle;
            else if (tmpp)
                editor = Privilege.Primary;
            else if (tmps)
                support = Privilege.Middle;

            return msg;
        }

        /// <summary>
        /// Runs after the box text has been replaced by the hash, so Password stores the hash and
        /// Raw stores the plain text held in the static password field.
        /// </summary>
        private void RememberPwd() {
            if (this.cbRemember.Checked) {
                String tmp = this.txtPassword.Text;
                Properties.Settings.Default.UserName = this.txtUsername.Text;
                Properties.Settings.Default.Raw = password;
                Properties.Settings.Default.Password = tmp;
                Properties.Settings.Default.Remember = true;
                Properties.Settings.Default.Save();
            } else {
                Properties.Settings.Default.UserName = "";
                Properties.Settings.Default.Password = "";
                Properties.Settings.Default.Raw = "";
                Properties.Settings.Default.Remember = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// With a fresh entry the text is MD5-hashed (lowercase hex). Without an edit, the box
        /// holds the remembered hash, which is sent as is while Raw restores the plain password.
        /// </summary>
        private void LoginOpreation() {
            String username = txtUsername.Text;
            String pwd;
            password = txtPassword.Text;
            if (!isChange) {
                pwd = txtPassword.Text;
                password = Properties.Settings.Default.Raw;
            } else {
                pwd = Security.StringToMD5Hash(this.txtPassword.Text).ToLower();
            }
            if (ValidateInfo()) {
                // Writing the hash back into the box is what lets RememberPwd save the hash rather
                // than the typed text.
                this.txtPassword.Text = pwd;
                Panel pan = CreateCover();
                // Hides the form's own controls so that only the loading cover shows during the
                // login.
                foreach (Control c in this.Controls) {
                    if (c.GetType() != typeof(Panel))
                        c.Visible = false;
                }
                RememberPwd();
                // Login runs off the UI thread, so the form keeps painting the cover while the
                // service call is in progress.
                Task task = new Task(() => Login(username, pwd, pan));
                task.Start();
            }
        }

        private void LoginOpreation(string username, string pwd) {
            password = pwd;
            // This path always hashes, because the caller passes plain text.
            pwd = Security.StringToMD5Hash(pwd).ToLower();
            Panel pan = CreateCover();
            foreach (Control c in this.Controls) {
                if (c.GetType() != typeof(Panel))
                    c.Visible = false;
            }
            Task task = new Task(() => Login(username, pwd, pan));
            task.Start();
        }

        #region [Winform-Control]
        private void btnClose_Click(object sender, EventArgs e) {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        private void btnLogin_Click(object sender, EventArgs e) {
            LoginOpreation();
        }

        private void linkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the registration page.
            OpenOperation.Start("http://passport.miviren.com/Register/");
        }

        private void linkForgetPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the password recovery page.
            OpenOperation.Start("https://sso.miviren.com/user/findPassword");
        }
        #endregion

        private void txtPassword_TextChanged(object sender, EventArgs e) {
            // The handler is attached in InitializeComponent after the box gets its saved text, so
            // loading that text does not set the flag.
            isChange = true;
        }
        #region [Unused code]
        private void FrmLogin_Load(object sender, EventArgs e) {
        }
        #endregion

        #region [desgin C# file]
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent and disposed only when disposing is
            // true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLogin = new GALBEZO.Beautify.EffectButton();
            this.linkForgetPwd = new System.Windows.Forms.LinkLabel();
            this.linkRegister = new System.Windows.Forms.LinkLabel();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.label1 = new GALBEZO.Beautify.FastLabel();
            this.btnClose = new GALBEZO.Beautify.ImageButton();
            this.cbRemember = new System.Windows.Forms.CheckBox();
            this.txtPassword = new GALBEZO.Beautify.MainTextBox();
            this.txtUsername = new GALBEZO.Beautify.MainTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 5000;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.MistyRose;
            this.toolTip1.InitialDelay = 5000;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 1000;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.toolTip1.ToolTipTitle = "错误";
            // 
            // ItemClose
            // 
            this.ItemClose.Name = "ItemClose";
            this.ItemClose.Size = new System.Drawing.Size(32, 19);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnLogin.BtnClick = null;
            this.btnLogin.BtnEnter = null;
            this.btnLogin.BtnNormal = null;
            this.btnLogin.ColClick = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(176)))), ((int)(((byte)(241)))));
            this.btnLogin.ColEnter = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(198)))), ((int)(((byte)(239)))));
            this.btnLogin.ColNormal = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnLogin.Depth = 0;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnLogin.FontClick = System.Drawing.Color.White;
            this.btnLogin.FontNormal = System.Drawing.Color.White;
            this.btnLogin.Image = null;
            this.btnLogin.IsSelected = false;
            this.btnLogin.IsShowNumber = false;
            this.btnLogin.IsShowText = true;
            this.btnLogin.Location = new System.Drawing.Point(108, 201);
            this.btnLogin.MouseState = GALBEZO.Beautify.MouseStateBase.NORMAL;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(195, 31);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登 录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // linkForgetPwd
            // 
            this.linkForgetPwd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkForgetPwd.AutoSize = true;
            this.linkForgetPwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkForgetPwd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkForgetPwd.Location = new System.Drawing.Point(309, 156);
            this.linkForgetPwd.Name = "linkForgetPwd";
            this.linkForgetPwd.Size = new System.Drawing.Size(61, 19);
            this.linkForgetPwd.TabIndex = 19;
            this.linkForgetPwd.TabStop = true;
            this.linkForgetPwd.Text = "忘记密码";
            this.linkForgetPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkForgetPwd_LinkClicked);
            // 
            // linkRegister
            // 
            this.linkRegister.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkRegister.AutoSize = true;
            this.linkRegister.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkRegister.Location = new System.Drawing.Point(309, 123);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Size = new System.Drawing.Size(61, 19);
            this.linkRegister.TabIndex = 20;
            this.linkRegister.TabStop = true;
            this.linkRegister.Text = "注册用户";
            this.linkRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRegister_LinkClicked);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Depth = 0;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label2.Location = new System.Drawing.Point(46, 157);
            this.label2.MouseState = GALBEZO.Beautify.MouseStateBase.NORMAL;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "密   码：";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Depth = 0;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label1.Location = new System.Drawing.Point(45, 121);
            this.label1.MouseState = GALBEZO.Beautify.MouseStateBase.NORMAL;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 19);
            this.label1.TabIndex = 17;
            this.label1.Text = "用户名：";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Angle = new int[] {
        6,
        2};
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BtnClick = global::GALBEZO.View.Properties.Resources.Full_close_normal;
            this.btnClose.BtnEnter = global::GALBEZO.View.Properties.Resources.Full_close_hover;
            this.btnClose.BtnNormal = global::GALBEZO.View.Properties.Resources.Full_close_down;
            this.btnClose.CostomAngle = new float[] {
        0F,
        0F,
        0F,
        0F};
            this.btnClose.Image = global::GALBEZO.View.Properties.Resources.Full_close_down;
            this.btnClose.IsAngle = false;
            this.btnClose.IsCustom = false;
            this.btnClose.IsEllipse = false;
            this.btnClose.Location = new System.Drawing.Point(386, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(31, 31);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnClose.TabIndex = 21;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbRemember
            // 
            this.cbRemember.Checked = global::GALBEZO.View.Properties.Settings.Default.Remember;
            this.cbRemember.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GALBEZO.View.Properties.Settings.Default, "Remember", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbRemember.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRemember.Location = new System.Drawing.Point(113, 180);
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.Size = new System.Drawing.Size(75, 18);
            this.cbRemember.TabIndex = 22;
            this.cbRemember.Text = "记住密码";
            this.cbRemember.UseVisualStyleBackColor = true;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GALBEZO.View.Properties.Settings.Default, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPassword.Depth = 0;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Hint = "";
            this.txtPassword.Location = new System.Drawing.Point(108, 156);
            this.txtPassword.MaxLength = 32767;
            this.txtPassword.MouseState = GALBEZO.Beautify.MouseStateBase.NORMAL;
            this.txtPassword.Multiline = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '\0';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.SelectedText = "";
            this.txtPassword.SelectionLength = 0;
            this.txtPassword.SelectionStart = 0;
            this.txtPassword.Size = new System.Drawing.Size(195, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.TabStop = false;
            this.txtPassword.Text = global::GALBEZO.View.Properties.Settings.Default.Password;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.WaterMark = null;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // txtUsername
            // 
            this.txtUsername.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUsername.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GALBEZO.View.Properties.Settings.Default, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUsername.Depth = 0;
            this.txtUsername.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUsername.Hint = "";
            this.txtUsername.Location = new System.Drawing.Point(108, 121);
            this.txtUsername.MaxLength = 32767;
            this.txtUsername.MouseState = GALBEZO.Beautify.MouseStateBase.NORMAL;
            this.txtUsername.Multiline = false;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.PasswordChar = '\0';
            this.txtUsername.ReadOnly = false;
            this.txtUsername.SelectedText = "";
            this.txtUsername.SelectionLength = 0;
            this.txtUsername.SelectionStart = 0;
            this.txtUsername.Size = new System.Drawing.Size(195, 22);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.TabStop = false;
            this.txtUsername.Text = global::GALBEZO.View.Properties.Settings.Default.UserName;
            this.txtUsername.UseSystemPasswordChar = false;
            this.txtUsername.WaterMark = null;
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GALBEZO.View.Properties.Resources.背景;
            this.ClientSize = new System.Drawing.Size(416, 235);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.cbRemember);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.linkForgetPwd);
            this.Controls.Add(this.linkRegister);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLogin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源库套件";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolTip toolTip1;
        private ToolStripMenuItem ItemClose;
        private System.Windows.Forms.LinkLabel linkForgetPwd;
        private System.Windows.Forms.LinkLabel linkRegister;
        private FastLabel label2;
        private FastLabel label1;
        private EffectButton btnLogin;
        private MainTextBox txtPassword;
        private MainTextBox txtUsername;
        private ImageButton btnClose;
        /// <summary>
        /// cbRemember's Checked is bound to the Remember setting, which RememberPwd also writes.
        /// </summary>
        private System.Windows.Forms.CheckBox cbRemember;
        #endregion

        #region [DllImport]
        /// <summary>
        /// Used to start rundll32 with a hidden window before the verification dialog appears.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern IntPtr ShellExecute(
        IntPtr hwnd,
        string lpOperation,
        string lpFile,
        string lpParameters,
        string lpDirectory,
        ShowCommands nShowCmd
        );

        /// <summary>
        /// Reads a cookie for a URL from the WinINet store; lpdwSize is in/out, buffer size in and
        /// data length out.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetCookie", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool InternetGetCookie(string lpszUrlName, string lbszCookieName, StringBuilder lpszCookieData, ref int lpdwSize);

        /// <summary>
        /// Writes a cookie into the same WinINet store that InternetGetCookie reads.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);

        #endregion
    }
}
