using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    [ComImport, Guid("00000146-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobalInterfaceTable
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pUnk"></param>
        /// <param name="riid"></param>
        /// <returns></returns>
        UInt32 RegisterInterfaceInGlobal(
            [MarshalAs(UnmanagedType.IUnknown)] Object pUnk,
            [MarshalAs(UnmanagedType.LPStruct)] Guid riid);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        [PreserveSig]
        Int32 RevokeInterfaceFromGlobal(UInt32 cookie);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cookie"></param>
        /// <param name="riid"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        Object GetInterfaceFromGlobal(UInt32 cookie, [MarshalAs(UnmanagedType.LPStruct)] Guid riid);
    }

}
