/*
 * Refreshes two local eNet resource stores from network endpoints on a background task, and
 * reports progress through a FrmDBUpdate window's progress bar, label and button. Start resolves
 * the endpoints, starts the task and returns at once. The task loads both stores into one folder
 * and then marshals the finished state back to the UI thread.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public class HandOverDB
    {
        public HandOverDB()
        {

        }

        /// <summary>
        /// 开始任务
        /// </summary>
        /// <param name="form"></param>
        /// <param name="con"></param>
        /// <param name="lab"></param>
        /// <param name="btn"></param>
        /// <returns></returns>
        public bool Start(Form form, ProgressBar con, Label lab, Button btn)
        {
            //进度条控件
            con.Maximum = 12;
            //变为取值不定的
            con.Style = ProgressBarStyle.Marquee;
            // Fallback endpoints, used when the login info lacks a key or a port fails to convert
            // (as in the "-updatedb" run, before any login): the hosts come from the settings.
            string serviceAddressMiddle = ConfigurationManager.AppSettings["UpdateAccess"] ?? "update-middle.example";
            int ServicePortMiddle = 7777;
            string serviceAddressPrimary = ConfigurationManager.AppSettings["UpdateAccessPrimary"] ?? "update-primary.example";
            int ServicePortPrimary = 7777;
            // Keys are read in order, so a failure keeps the values read before it: if reading
            // UpdateAccessPort throws, the middle address comes from the login info but its port
            // stays 7777, and both primary values stay on their fallbacks.
            try
            {
                serviceAddressMiddle = FrmLogin.info["UpdateAccess"];
                ServicePortMiddle = FrmLogin.info["UpdateAccessPort"].ToInt();
                serviceAddressPrimary = FrmLogin.info["UpdateAccessPrimary"];
                ServicePortPrimary = FrmLogin.info["UpdateAccessPortPrimary"].ToInt();
            }
            catch (Exception)
            {
            }
            // Both stores below point at this one folder under the user's Documents directory.
            string dbDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\eNet\\Resource\\";
            Task t;
            try
            {
                t = new Task(delegate()
                {
                    try
                    {
                        eNet.Access.Path = dbDir;
                        // The middle store loads first; if it throws, the primary store is not
                        // loaded and none of the completion updates run.
                        eNet.Access.Load(serviceAddressMiddle, ServicePortMiddle);

                        eNet.Access_XX.Path = dbDir;
                        eNet.Access_XX.Load(serviceAddressPrimary, ServicePortPrimary);

                        // The task runs off the UI thread, so each control changes through Invoke;
                        // the bar switches back to Blocks and fills to its maximum of 12.
                        con.Invoke(new EventHandler(delegate
                        {
                            con.Style = ProgressBarStyle.Blocks;
                            con.Value = con.Maximum;
                        }));
                        lab.Invoke(new EventHandler(delegate
                        {
                            lab.Text = "数据库更新完成!";
                        }));
                        btn.Invoke(new EventHandler(delegate
                        {
                            btn.Text = "关闭";
                        }));
                        ((FrmDBUpdate)form).isFinish = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                });
                t.Start();
            }
            catch (Exception ex)
            {
                // This catch covers only creating and scheduling the task; load failures happen
                // later on the worker, so true means the task started, not that the update
                // succeeded.
                MessageBox.Show(ex.Message.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检测数据库是否已经基本的数据
        /// </summary>
        /// <returns></returns>
        public static bool Check()
        {

            return false;
        }
    }
}
