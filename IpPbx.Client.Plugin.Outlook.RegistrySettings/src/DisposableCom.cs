/*
 * Wraps a reference so that Dispose, or the finalizer if Dispose is never called, releases a COM
 * object once and then clears the reference; a non-COM object is only cleared.
 */
namespace IpPbx.Client.Plugin.Outlook.RegistrySettings
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    public class DisposableCom<TComType> : IDisposable
        where TComType : class
    {
        public DisposableCom(TComType obj)
        {
            Inner = obj;
        }

        public TComType Inner { get; private set; }
        public bool Unassigned => Inner == null;

        private void ReleaseUnmanagedResources()
        {
            if (Inner == null)
                return;

            if (Marshal.IsComObject(Inner)) Marshal.ReleaseComObject(Inner);
            // Clearing Inner makes a second Dispose or a later finalizer do nothing, and turns
            // Unassigned true.
            Inner = default(TComType);
        }

        public void Dispose()
        {
            ReleaseUnmanagedResources();
            GC.SuppressFinalize(this);
        }

        ~DisposableCom()
        {
            ReleaseUnmanagedResources();
        }
    }
}
