/*
 * Declares a COM password prompt. It takes dialog flags, a caption and a message, and may change
 * the server and user names passed by reference. It returns whether a password is available, the
 * password, a save choice and a result code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbx.CommonLogin
{
    [ComImport]
    [Guid("F8E55527-4C00-11D3-80BC-00105A653379")]
    public interface IPasswordStorage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void QueryPassword(
          [In] uint dwDialogFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrServerName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrUserName, out int pbPasswordAvailable, [MarshalAs(UnmanagedType.BStr)] out string pbstrPassword, out int pbSavePassword, out int piRetVal
        );
    }
}
