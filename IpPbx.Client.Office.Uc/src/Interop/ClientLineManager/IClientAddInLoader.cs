/*
 * Declares the COM contract that a client add-in exposes to its host: initialize, report a name
 * and a version, and uninitialize. It uses an IUnknown-only vtable with no IDispatch, and each
 * method hands back its HRESULT as a plain int instead of throwing. PlugIn implements it.
 */
namespace IpPbx.Client.Interop.ClientLineManager
{
    /// <summary>
    /// Definition of a client add-in component. All components have to implement this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("f8e55372-4c00-11d3-80bc-00105a653379")]
    [global::System.Runtime.InteropServices.AutomationProxy(false)]
    public interface IClientAddInLoader
    {
        /// <summary>
        /// PreserveSig together with MarshalAs Error returns the int unchanged as an HRESULT.
        /// PlugIn returns 0 on success or E_FAIL when any startup step throws.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Error)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Initialize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U4)]
              int reserved);
        
        /// <summary>
        /// The name comes back as a BSTR out-parameter, while the return value carries only the
        /// HRESULT.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Error)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string name);

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Error)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetVersion([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        /// <summary>
        /// The reserved value is marshaled as an unsigned 32-bit integer. PlugIn only writes it to
        /// the trace.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Error)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int UnInitialize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U4)]
              int reserved);
    }
}
