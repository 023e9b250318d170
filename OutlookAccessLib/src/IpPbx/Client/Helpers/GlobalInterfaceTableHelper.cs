/*
 * Wraps the COM Global Interface Table so that an interface pointer registered in one apartment
 * can be fetched in another. RegisterInterface returns a cookie, GetInterface uses that cookie to
 * obtain a pointer usable in the calling apartment, and RevokeInterface removes the entry. Each
 * call creates its own table object and releases it in a finally block, so no table reference is
 * kept between calls.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    public static class GlobalInterfaceTableHelper
    {
        private static readonly Guid CLSID_StdGlobalInterfaceTable = new Guid("00000323-0000-0000-c000-000000000046");

        private static IGlobalInterfaceTable GetGit()
        {
            // The standard table is one per process, so separately created instances share the
            // same registrations.
            return (IGlobalInterfaceTable)Activator.CreateInstance(ComClasses.GetTypeFromCLSID(CLSID_StdGlobalInterfaceTable));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pUnk"></param>
        /// <param name="riid"></param>
        /// <returns></returns>
        public static uint RegisterInterface(object pUnk, Guid riid)
        {
            var git = GetGit();
            try
            {
                return git.RegisterInterfaceInGlobal(pUnk, riid);
            }
            finally
            {
                // Releases only the runtime-callable wrapper's reference, not the registration
                // made through it.
                if (Marshal.IsComObject(git)) Marshal.ReleaseComObject(git);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cookie"></param>
        public static void RevokeInterface(uint cookie)
        {
            var git = GetGit();
            try
            {
                // The returned HRESULT is discarded, so revoking a cookie raises no exception
                // here.
                git.RevokeInterfaceFromGlobal(cookie);
            }
            finally
            {
                if (Marshal.IsComObject(git)) Marshal.ReleaseComObject(git);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public static TInterface GetInterface<TInterface>(uint cookie)
        {
            var git = GetGit();
            try
            {
                // The IID comes from typeof(TInterface).GUID, so TInterface should be the
                // interface registered under the cookie; the result is cast to it, and the cast
                // throws if the object does not support it.
                return (TInterface)git.GetInterfaceFromGlobal(cookie, typeof(TInterface).GUID);
            }
            finally
            {
                if (Marshal.IsComObject(git)) Marshal.ReleaseComObject(git);
            }
        }
    }
}
