/*
 * Wraps a set of user32, gdi32 and shell32 calls. On Windows each method calls straight through;
 * elsewhere it emulates the call with Windows Forms on this process's own forms. Handles are
 * mapped back to forms with Control.FromHandle, so off Windows only forms owned here can be found,
 * reordered, resized or sent commands, and changes are queued onto each form's thread with
 * BeginInvoke. Maximize and restore share one dictionary of earlier bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// user32、gdi32、shell32 的调用。只在 Windows 上调用这些库；其他系统（Linux 上的 Mono）没有它们
    /// （调用时抛出 EntryPointNotFoundException 或 DllNotFoundException，或只是不做事的替身），
    /// 就改用 Windows Forms 在本进程里完成同样的事。
    /// </summary>
    public static class Win32API
    {
        /// <summary>
        /// Read once when the type loads; every wrapper branches on it.
        /// </summary>
        private static readonly bool OnWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public const int WM_SYSCOMMAND = 0x112;

        public enum SysCommands
        {
            SC_MINIMIZE = 0xF020,
            SC_MAXIMIZE = 0xF030,
            SC_RESTORE = 0xF120
        }

        public enum HWNDType
        {
            HWND_TOPMOST = -1
        }

        public enum WindowStyle
        {
            SWP_NOSIZE = 0x1,
            SWP_NOMOVE = 0x2,
            SWP_NOACTIVATE = 0x10
        }

        public enum ExtendedWindowStyles
        {
            WS_EX_LAYERED = 0x80000
        }

        public enum WindowsMessages
        {
            WM_NCHITTEST = 0x84
        }

        /// <summary>
        /// 按标题找窗口。找不到时返回 IntPtr.Zero；离开 Windows 时只能找到本进程打开的窗体。
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            if (OnWindows) return Native.FindWindow(lpClassName, lpWindowName);
            foreach (Form form in Application.OpenForms)
            {
                // Only the title is compared: lpClassName is unused off Windows, and the first
                // matching open form wins.
                if (form.Text == lpWindowName) return form.Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 改变窗口的 Z 序；hWnd 不是窗口时返回 false。hWndInsertAfter 为 -1 置顶，为 1 置底。
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags)
        {
            if (OnWindows) return Native.SetWindowPos(hWnd, (IntPtr)hWndInsertAfter, X, Y, cx, cy, uFlags);
            // A handle that is not a form of this process yields false without queuing anything.
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null) return false;
            // BeginInvoke lets the call return at once from any thread, so true is returned before
            // the change runs; X, Y, cx, cy and uFlags are ignored.
            form.BeginInvoke((Action)(() =>
            {
                // -1 sets TopMost and 1 sends the form to the back; any other value changes
                // nothing.
                if (hWndInsertAfter == (int)HWNDType.HWND_TOPMOST) form.TopMost = true;
                else if (hWndInsertAfter == 1) form.SendToBack();
            }));
            return true;
        }

        /// <summary>
        /// 打开文件或启动程序，lpFile 为相对路径时相对 lpDirectory。返回值大于 32 表示成功。
        /// </summary>
        public static IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd)
        {
            if (OnWindows) return Native.ShellExecute(hwnd, lpOperation, lpFile, lpParameters, lpDirectory, nShowCmd);
            try
            {
                // Path.Combine returns an absolute lpFile unchanged and otherwise prefixes
                // lpDirectory; hwnd, lpOperation and nShowCmd are unused here.
                Process.Start(new ProcessStartInfo(Path.Combine(lpDirectory ?? "", lpFile), lpParameters) { WorkingDirectory = lpDirectory ?? "", UseShellExecute = true });
                // 33 is the smallest value above 32, the success threshold stated above.
                return (IntPtr)33;
            }
            catch (Win32Exception)
            {
                // A start failure reported as Win32Exception maps to 2, which is not above 32 and
                // so reads as failure; other exceptions propagate.
                return (IntPtr)2;
            }
        }

        /// <summary>
        /// 最大化前的位置和大小，还原时用。
        /// </summary>
        private static readonly Dictionary<Form, Rectangle> normalBounds = new Dictionary<Form, Rectangle>();

        /// <summary>
        /// 把消息放进窗口的消息队列后立即返回。离开 Windows 时只处理 WM_SYSCOMMAND 的
        /// 最大化、最小化、还原，在窗体线程上完成。Linux 上的 Mono 把 _NET_WM_STATE 的 64 位原子
        /// 当 32 位读，WindowState 从不是 Maximized，窗体的切换因此总是再要最大化，还原也不起作用；
        /// 所以最大化、还原改设窗体的位置和大小，已占满工作区的窗体再要最大化时就还原。
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int Msg, long wParam, long lParam)
        {
            if (OnWindows) return Native.PostMessage(hWnd, Msg, (IntPtr)wParam, (IntPtr)lParam);
            Form form = Control.FromHandle(hWnd) as Form;
            // Anything but WM_SYSCOMMAND returns false, as does a command in wParam that the
            // switch does not handle.
            if (form == null || Msg != WM_SYSCOMMAND) return false;
            switch ((SysCommands)wParam)
            {
                case SysCommands.SC_MAXIMIZE:
                    form.BeginInvoke((Action)(() =>
                    {
                        Rectangle area = Screen.FromControl(form).WorkingArea;
                        // An 800x600 form at 100,100 is saved and set to the work area; a second
                        // maximize finds Bounds equal to the area and restores 100,100,800x600.
                        if (form.Bounds == area && normalBounds.ContainsKey(form)) Restore(form);
                        else
                        {
                            normalBounds[form] = form.Bounds;
                            form.Bounds = area;
                        }
                    }));
                    return true;
                case SysCommands.SC_MINIMIZE:
                    // Minimizing keeps any saved bounds, so one restore un-minimizes and a second
                    // brings back the bounds from before maximizing.
                    form.BeginInvoke((Action)(() => form.WindowState = FormWindowState.Minimized));
                    return true;
                case SysCommands.SC_RESTORE:
                    form.BeginInvoke((Action)(() => Restore(form)));
                    return true;
            }
            return false;
        }

        private static void Restore(Form form)
        {
            // When the form is minimized, only the minimized state is undone and any saved bounds
            // wait for the next restore; otherwise saved bounds are applied once and removed, and
            // with none nothing changes.
            if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
            else if (normalBounds.TryGetValue(form, out Rectangle bounds))
            {
                normalBounds.Remove(form);
                form.Bounds = bounds;
            }
        }

        /// <summary>
        /// 取得设备上下文；离开 Windows 时没有 DC，返回 IntPtr.Zero。
        /// </summary>
        public static IntPtr GetDC(IntPtr hWnd)
        {
            // Off Windows callers get a zero DC, and the GDI wrappers below return zero or false
            // there without acting.
            return OnWindows ? Native.GetDC(hWnd) : IntPtr.Zero;
        }

        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC)
        {
            return OnWindows ? Native.ReleaseDC(hWnd, hDC) : 0;
        }

        public static IntPtr CreateCompatibleDC(IntPtr hDC)
        {
            return OnWindows ? Native.CreateCompatibleDC(hDC) : IntPtr.Zero;
        }

        public static bool DeleteDC(IntPtr hdc)
        {
            // && short-circuits, so Native is never reached off Windows.
            return OnWindows && Native.DeleteDC(hdc);
        }

        public static IntPtr SelectObject(IntPtr hDC, IntPtr hObject)
        {
            return OnWindows ? Native.SelectObject(hDC, hObject) : IntPtr.Zero;
        }

        public static bool DeleteObject(IntPtr hObject)
        {
            return OnWindows && Native.DeleteObject(hObject);
        }

        /// <summary>
        /// 更新分层窗口的位置、大小和透明度。离开 Windows 时由窗体自己完成：位置、大小照设，
        /// 整体透明度取 pblend.SourceConstantAlpha，图像是窗体已有的背景图。
        /// </summary>
        public static bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags)
        {
            if (OnWindows) return Native.UpdateLayeredWindow(hwnd, hdcDst, ref pptDst, ref psize, hdcSrc, ref pptSrc, crKey, ref pblend, dwFlags);
            Form form = Control.FromHandle(hwnd) as Form;
            if (form == null) return false;
            // Position and size come from pptDst and psize; hdcDst, hdcSrc, pptSrc, crKey and
            // dwFlags are ignored.
            form.Bounds = new Rectangle(pptDst.x, pptDst.y, psize.cx, psize.cy);
            // An alpha of 0 to 255 maps to an Opacity of 0 to 1; 128 gives about 0.502.
            form.Opacity = pblend.SourceConstantAlpha / 255.0;
            return true;
        }

        /// <summary>
        /// The P/Invoke declarations, reached only through the OnWindows branches above.
        /// </summary>
        private static class Native
        {
            /// <summary>
            /// The Unicode charset passes titles and paths as UTF-16 to the wide entry points.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

            [DllImport("user32.dll")]
            public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

            [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

            [DllImport("user32.dll")]
            public static extern bool PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

            [DllImport("user32.dll")]
            public static extern IntPtr GetDC(IntPtr hWnd);

            [DllImport("user32.dll")]
            public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

            [DllImport("gdi32.dll")]
            public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

            [DllImport("gdi32.dll")]
            public static extern bool DeleteDC(IntPtr hdc);

            [DllImport("gdi32.dll")]
            public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

            [DllImport("gdi32.dll")]
            public static extern bool DeleteObject(IntPtr hObject);

            [DllImport("user32.dll")]
            public static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);
        }
    }

    /// <summary>
    /// Sequential layout keeps the fields in declaration order, as the native structures passed by
    /// ref expect.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Pack = 1 keeps the four bytes contiguous with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BLENDFUNCTION
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }
}
