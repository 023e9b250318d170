namespace IpPbxOutlookPropPage {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>The option page control's interface: an Outlook property page.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPropPage : Microsoft.Office.Interop.Outlook.PropertyPage {
    }

    /// <summary>The events of the option page control; it raises none that the add-in handles.</summary>
    [ComImport, Guid("F0B675CD-93F4-407D-9E56-F5C55DD160F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPropPageEvents {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IPropPageEvents), typeof(IPropPageEvents_EventProvider))]
    public interface IPropPageEvents_Event {
    }

    /// <summary>The Outlook options page of the add-in (native control).</summary>
    [CoClass(typeof(PropPageClass))]
    public interface PropPage : IPropPage, IPropPageEvents_Event {
    }

    /// <summary>The contacts options page of the add-in (native control).</summary>
    [CoClass(typeof(PropPageContactsClass))]
    public interface PropPageContacts : IPropPage, IPropPageEvents_Event {
    }

    internal sealed partial class IPropPageEvents_EventProvider {
        /// <summary>Unadvises every sink helper and drops the connection point.</summary>
        private void Cleanup() {
            if (m_ConnectionPoint == null) {
                return;
            }

            foreach (IPropPageEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }

            m_aEventSinkHelpers.Clear();
            if (Marshal.IsComObject(m_ConnectionPoint)) {
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }

            m_ConnectionPoint = null;
        }
    }
}
