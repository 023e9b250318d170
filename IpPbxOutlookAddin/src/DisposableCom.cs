/*
 * Wraps a COM object so that Dispose, or else the finalizer, calls Marshal.ReleaseComObject on it
 * once and then clears the reference.
 */
using System;
using System.Runtime.InteropServices;

namespace IpPbxOutlookAddin
{
    public class DisposableCom<TComType> : IDisposable
        where TComType : class
    {
        public DisposableCom(TComType obj)
        {
            Inner = obj;
        }

        public TComType Inner { get; private set; }

        public bool Unassigned
        {
            get
            {
                return Inner == null;
            }
        }

        private void ReleaseUnmanagedResources()
        {
            if (Inner == null)
                return;

            Marshal.ReleaseComObject(Inner);
            // Clearing the reference after release makes any later Dispose or finalizer call
            // return early instead of releasing the object again.
            Inner = null;
        }

        public void Dispose()
        {
            ReleaseUnmanagedResources();
            GC.SuppressFinalize(this);
        }

        #region Finalizing Destructor

        ~DisposableCom()
        {
            ReleaseUnmanagedResources();
        }

        #endregion
    }
}
