/*
 * Defines a handler signature taking one string, marshaled from a COM BSTR.
 */
using System.Runtime.InteropServices;

namespace IpPbx.Client
{
    /// <summary>
    /// ComVisible(false) keeps this delegate type out of COM exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAudioVolumeControlEvents_OnTraceLineEventHandler(
            [MarshalAs(UnmanagedType.BStr)]   string                                 bstrLine);
}
