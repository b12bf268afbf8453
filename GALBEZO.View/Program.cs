/*
 * Starts the desktop client. It can refuse to start when another copy is running, sets up global
 * exception handling, and then picks a start path from the command-line arguments. One path runs a
 * database update dialog on its own. The other runs a login dialog and, on success, an optional
 * update dialog and then one of three main forms chosen by the login's privilege fields.
 * Exceptions caught in Main, on the UI thread or on other threads all go to ExceptionSend, which
 * hides the open forms, shows an error dialog and then restarts or exits.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;
 
namespace GALBEZO.View
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] arg)
        {
            try
            {
                // The name lets ExceptionSend tell the main thread from other threads, so it can
                // decide whether to hide forms directly or through Invoke.
                Thread.CurrentThread.Name = Tool.ConstantData.MAIN_THREAD_NAME;//主线程异常信息显示
                // GetProcessesByName includes the current process, so a length above one means
                // another process with the same product name is running; startup then stops with a
                // message only when no top-level window with the given title is found.
                Process[] myProcess = Process.GetProcessesByName(Application.ProductName);
                if (myProcess.Length > 1)
                {
                    if ((int)Beautify.Win32API.FindWindow(null, "资源库套件-编辑端") <= 0)
                    {
                        Msg.ShowInfo.ShowInformation("资源库已打开！");
                        return;
                    }
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Off Windows the HTTP stack under the service clients continues a call on the
                // context of the thread that made it; the UI thread, blocked in that call, would
                // never run it, and the call would hang until its timeout.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                    WindowsFormsSynchronizationContext.AutoInstall = false;

                // This must run before any control is created; CatchException routes UI-thread
                // exceptions to Application_ThreadException instead of the default error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += Application_ThreadException;//调试状态下测试（此代码只能捕捉到UI线程的未处理异常）
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                if (arg != null && arg.Length > 0)//有则解决权限对应用程序打开时的登陆显示
                {
                    // An argument list of exactly "-updatedb" runs only the update dialog, after
                    // which Main returns without a main form; two or more arguments pass the first
                    // two to the login form; any other single argument starts nothing.
                    if (arg.Length == 1 && arg[0] == "-updatedb")
                    {
                        FrmDBUpdate fu = new FrmDBUpdate(true);
                        fu.ShowDialog();
                        if (!fu.isFinish)
                        {
                            Environment.Exit(0);
                        }
                    }
                    else if (arg.Length > 1)
                    {
                        FrmLogin loginForm = new FrmLogin(arg[0], arg[1]);
                        DialogResult open = loginForm.ShowDialog();
                        if (open == DialogResult.OK)
                        {
                            // If either Get returns null or empty, the update dialog must finish
                            // before a main form opens; leaving it unfinished exits with code 0.
                            if (string.IsNullOrEmpty(eNet.Access.Get()) || string.IsNullOrEmpty(eNet.Access_XX.Get()))
                            {
                                FrmDBUpdate fu = new FrmDBUpdate(false);
                                fu.ShowDialog();
                                if (!fu.isFinish)
                                {
                                    Environment.Exit(0);
                                }
                            }
                            // Editor privilege wins when both are set, so a user with editor and
                            // support rights gets FrmEditorNavigation; with neither, FrmResource
                            // opens.
                            if (FrmLogin.editor == Privilege.None && FrmLogin.support == Privilege.None)
                            {
                                Application.Run(new FrmResource());
                            }
                            else if (FrmLogin.editor != Privilege.None)
                            {
                                Application.Run(new FrmEditorNavigation());
                            }
                            else if (FrmLogin.support != Privilege.None)
                            {
                                Application.Run(new FrmSupportNavigation());
                            }
                        }
                    }
                }
                else
                {
                    FrmLogin loginForm = new FrmLogin();
                    DialogResult open = loginForm.ShowDialog();
                    if (open == DialogResult.OK)
                    {
                        if (string.IsNullOrEmpty(eNet.Access.Get()) || string.IsNullOrEmpty(eNet.Access_XX.Get()))
                        {
                            FrmDBUpdate fu = new FrmDBUpdate(false);
                            fu.ShowDialog();
                            if (!fu.isFinish)
                            {
                                Environment.Exit(0);
                            }
                        }
                        if (FrmLogin.editor == Privilege.None && FrmLogin.support == Privilege.None)
                        {
                            Application.Run(new FrmResource());
                        }
                        else if (FrmLogin.editor != Privilege.None)
                        {
                            Application.Run(new FrmEditorNavigation());
                        }
                        else if (FrmLogin.support != Privilege.None)
                        {
                            Application.Run(new FrmSupportNavigation());
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Only exceptions thrown straight through Main's own calls reach here; the text
                // records the local time of the failure.
                string info = string.Format("出现应用程序未处理的异常：{0}\r\n", DateTime.Now.ToString());
                ExceptionSend(ex, info);
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string info = string.Format("出现UI线程未处理的异常：{0}\r\n", DateTime.Now.ToString());
            Exception ex = e.Exception;
            ExceptionSend(ex, info);
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The as-cast yields null for a thrown object that is not an Exception, and that null
            // is passed on unchanged.
            Exception ex = e.ExceptionObject as Exception;
            string info = string.Format("出现非UI线程未处理的异常：{0}\r\n", DateTime.Now.ToString());
            ExceptionSend(ex, info);
        }
        private static void ExceptionSend(Exception ex, string info)
        {
            foreach (Form form in Application.OpenForms)
            {
                try
                {
                    // If one form fails to hide, for example because it is already disposed, the
                    // exception is swallowed and the remaining forms are still hidden.
                    if (Thread.CurrentThread.Name != null && Thread.CurrentThread.Name.Equals(Tool.ConstantData.MAIN_THREAD_NAME))
                    {
                        form.Hide();
                    }
                    else
                    {
                        form.Invoke(new EventHandler(delegate { form.Hide(); }));
                    }
                }
                catch (Exception)
                {
                }
            }
            // LongRunning asks the default scheduler for a dedicated thread, so the error dialog
            // runs its own modal loop away from the failing thread.
            Task<DialogResult> d = new Task<DialogResult>(
            new Func<DialogResult>(() =>
            {
                Log.FrmError frmError = new Log.FrmError(ex, info, FrmLogin.username, FrmLogin.info);
                DialogResult d1 = frmError.ShowDialog();
                return d1;
            }),
            TaskCreationOptions.PreferFairness |
             TaskCreationOptions.LongRunning |
             TaskCreationOptions.AttachedToParent);
            d.Start();
            // Wait blocks the calling thread until the dialog closes; an exception inside the
            // dialog code surfaces here as an AggregateException.
            d.Wait();
            DialogResult result = d.Result;
            // Only Retry restarts the application; any other result, such as closing the dialog,
            // exits with code 0.
            if (result == DialogResult.Retry)
            {
                Application.Restart();
            }
            else
            {
                Environment.Exit(0);   //强制程序退出
            }
        }
    }
}
