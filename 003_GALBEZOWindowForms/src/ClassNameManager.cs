using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace GALBEZO.Window.Forms
{
    public class ClassNameManager : IDisposable
    {
        private void ReleaseManaged()
        {
        }

        private void ReleaseUnmanaged()
        {
            Module1.MH_Uninitialize();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the disposing == false path uninitializes the hooking engine; Dispose() passes
            // true and skips it.
            if (!disposing)
            {
                ReleaseUnmanaged();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After this, the runtime no longer finalizes this object.
            GC.SuppressFinalize(this);
        }
    }
}
