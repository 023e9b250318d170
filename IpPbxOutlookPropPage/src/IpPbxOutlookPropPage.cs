/*
 * Declares managed wrappers for COM property page objects hosted by Outlook, along with the
 * plumbing for their event interface. The two COM-imported page classes hand their members to the
 * underlying COM object through the runtime. The event provider finds the page's connection point
 * for the event interface through a weakly held container and keeps a list of sink helpers. Each
 * sink helper carries a cookie field for its connection.
 */
namespace IpPbxOutlookPropPage {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPropPageEvents_SinkHelper : IPropPageEvents {
        /// <summary>
        /// Cookie identifying this sink's registration with the connection point; it is public so
        /// other code can store and read it.
        /// </summary>
        public int m_dwCookie;
        internal IPropPageEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class IPropPageEvents_EventProvider : IPropPageEvents_Event, IDisposable {
        /// <summary>
        /// Held as a weak reference so the provider does not keep the COM container alive; Init
        /// reads Target, so it must run while the container still exists.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point that matches the event interface GUID, then
        /// starts an empty sink list.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid eventsInterfaceId = new Guid("F0B675CD-93F4-407D-9E56-F5C55DD160F1");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public IPropPageEvents_EventProvider(object connectionPointContainer) {
            // The cast makes construction throw when the object is not a connection point
            // container; the constructor does not call Init, so the connection point is looked up
            // later.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }
        public void Dispose() {
            Cleanup();
            // Finalization is suppressed only after Cleanup returns, so if Cleanup throws, the
            // finalizer stays registered.
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// The extern members are marked InternalCall, so the runtime sends calls to the COM object's
    /// implementation rather than to managed code.
    /// </summary>
    [ComImport, GuidAttribute("F8E55317-4C00-11D3-80BC-00105A653379")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IpPbxOutlookPropPage.IPropPageEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class PropPageClass : IPropPage, PropPage, IPropPageEvents_Event, Microsoft.Office.Interop.Outlook.PropertyPage {
        /// <summary>
        /// Returns the page's help file and help context by writing into the ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string HelpFile, [In, Out] ref int HelpContext);
        public virtual extern bool Dirty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
    }
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("IpPbxOutlookPropPage.IPropPageEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("F8E553B0-4C00-11D3-80BC-00105A653379")]
    public class PropPageContactsClass : IPropPage, PropPageContacts, IPropPageEvents_Event, Microsoft.Office.Interop.Outlook.PropertyPage {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string HelpFile, [In, Out] ref int HelpContext);
        public virtual extern bool Dirty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
    }
}
