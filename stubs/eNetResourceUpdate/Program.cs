// Stand-in for eNetResourceUpdate.exe, the client updater, a separate program that can't be had.
// FrmLogin starts it with "<old version>" "<user name>" "<download address>" when the server's
// version differs from verinfo.dll. It only shows a window that names the arguments it was started with.
using System;
using System.Windows.Forms;

namespace GALBEZO.StandIn
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string text = "eNetResourceUpdate.exe（更新程序替身）已启动，参数：" + string.Join(" | ", args);
            Console.WriteLine(text);
            Form form = new Form { Text = "资源库套件更新", Width = 420, Height = 120 };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
