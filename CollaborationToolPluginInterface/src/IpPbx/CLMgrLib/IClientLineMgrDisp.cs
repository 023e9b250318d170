/*
 * Declares a late-bound COM view of the client line manager that reads the current server, the
 * current user and the authentication mode, each by its dispatch id.
 */
using System;
using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    [ComImport]
    [Guid("F8E5536B-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineMgrDisp
    {
        [DispId(46)]
        string DispGetCurrentServer { [DispId(46)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(47)]
        string DispGetCurrentUser { [DispId(47)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(181)]
        int DispGetCurrentAuthMode { [DispId(181)] get; }
    }
}
