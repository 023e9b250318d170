using System;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    [ComVisible(false), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000001-0000-0000-C000-000000000046")]
    public interface IClassFactory
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fLock"></param>
        /// <returns></returns>
        [PreserveSig]
        int LockServer(bool fLock);

    }
}
