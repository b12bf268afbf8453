// Stand-in for eNet.exe, the e网通 3.0 instant messenger, a separate program that can't be had.
// The client starts it with "<user> <password> 1" (FrmResource.ShowIM and the editor and support
// windows). It only shows a window that names the arguments it was started with.
using System;
using System.Windows.Forms;

namespace GALBEZO.StandIn
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string text = "eNet.exe（即时通讯替身）已启动，参数：" + string.Join(" | ", args);
            Console.WriteLine(text);
            Form form = new Form { Text = "e网通 3.0", Width = 420, Height = 120 };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
