using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace GALBEZO.Window.Forms
{
    /// <summary>
    /// Disposing an instance uninitializes the process-wide MinHook engine, affecting every hook
    /// created through it.
    /// </summary>
    public class ClassNameManager : IDisposable
    {
        private void ReleaseManaged()
        {
        }

        private void ReleaseUnmanaged()
        {
            // MH_Uninitialize removes all MinHook hooks, so later MinHook use needs MH_Initialize
            // again.
            MinHook.MH_Uninitialize();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths uninitialize the hooking engine; Dispose() passes true and also
            // releases managed state.
            if (disposing)
            {
                ReleaseManaged();
            }
            ReleaseUnmanaged();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
