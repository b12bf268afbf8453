using System.Runtime.InteropServices;

namespace GALBEZO.Window.Forms
{
    /// <summary>
    /// Calls into the native hooking engine (MinHook).
    /// </summary>
    internal static class MinHook
    {
        [DllImport("MinHook.x86.dll", CallingConvention = CallingConvention.Winapi)]
        public static extern int MH_Uninitialize();
    }
}
