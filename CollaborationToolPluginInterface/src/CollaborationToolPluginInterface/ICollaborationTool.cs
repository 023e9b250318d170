/*
 * Declares the COM entry point of a collaboration tool plugin. Initialize takes a root registry
 * key and optional product info. The tool also reports its name and version, checks a given
 * version string, hands out its session, attendee and product info objects, and reports or resets
 * saved credentials.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CollaborationToolPluginInterface
{
    [ComImport]
    [Guid("299BD3A1-36AB-4DC0-8077-6B9058096A81")]
    public interface ICollaborationTool
    {
        /// <summary>
        /// vProductInfo is marshaled as a VARIANT and marked Optional, so callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        int Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrRootRegKey, [In, MarshalAs(UnmanagedType.Struct), Optional] object vProductInfo);
        [DispId(2)]
        string FriendlyName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Version { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        int VersionCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        /// <summary>
        /// Session, Attendee and ProductInfo arrive as late-bound IDispatch objects, so managed
        /// code sees them typed only as object.
        /// </summary>
        [DispId(5)]
        object Session { [DispId(5)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(6)]
        object Attendee { [DispId(6)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(7)]
        object ProductInfo { [DispId(7)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(8)]
        int HasSavedCredentials { [DispId(8)] get; }

        [DispId(9)]
        void ResetSavedCredentials();
    }
}
