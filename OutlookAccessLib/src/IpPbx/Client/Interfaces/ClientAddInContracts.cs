using System.Collections;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Interfaces
{
    /// <summary>Resolves a caller's number to a name for the desktop client.</summary>
    [ComVisible(true)]
    public interface IClientResolverAddIn
    {
        [PreserveSig]
        int ResolveNumber([MarshalAs(UnmanagedType.BStr)] string number, [MarshalAs(UnmanagedType.BStr)] out string name);

        [PreserveSig]
        int GetPreferredNumberStyle(out int preferredNumberStyle);
    }

    /// <summary>Free/busy state of a person's calendar.</summary>
    [ComVisible(true)]
    public interface ICalenderSearchAddIn
    {
        [PreserveSig]
        int FreeBusy([MarshalAs(UnmanagedType.BStr)] string name, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill);
    }

    /// <summary>Outlook actions of the desktop client's phone dialer.</summary>
    [ComVisible(true)]
    public interface ICalenderSearchAddIn2
    {
        [PreserveSig]
        int ResolveRecipient([MarshalAs(UnmanagedType.BStr)] string searchString, [MarshalAs(UnmanagedType.BStr)] out string resolvedName, [MarshalAs(UnmanagedType.BStr)] out string resolvedEMailAddress, out bool isResolved, out bool isExchangeUser, bool showDetails);

        [PreserveSig]
        int CreateMeetingRequest([MarshalAs(UnmanagedType.BStr)] string recipient, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string body);

        [PreserveSig]
        int OpenCalendar([MarshalAs(UnmanagedType.BStr)] string recipient);

        [PreserveSig]
        int CreateTaskRequest([MarshalAs(UnmanagedType.BStr)] string recipient, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string body);

        [PreserveSig]
        int CreateEMail([MarshalAs(UnmanagedType.BStr)] string recipient, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string body);

        [PreserveSig]
        int IsOfficeRunning(out bool bRunning);

        [PreserveSig]
        int HasAppointment([MarshalAs(UnmanagedType.BStr)] string name, out double pEndTime, out bool pIsPrivate, out int pType, [MarshalAs(UnmanagedType.BStr)] out string pSubject);

        [PreserveSig]
        int GetPluginInformation([MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.BStr)] out string pVersion);
    }

    /// <summary>Shows (or creates) the contact of a number or name.</summary>
    [ComVisible(true)]
    public interface IClientContactAddIn
    {
        [PreserveSig]
        int ShowContact([MarshalAs(UnmanagedType.BStr)] string number, [MarshalAs(UnmanagedType.BStr)] string name, bool createIfDoesNotExist, bool popUp);
    }

    /// <summary>Writes a call journal entry.</summary>
    [ComVisible(true)]
    public interface IClientJournalAddIn
    {
        [PreserveSig]
        int CreateJournalEntry([MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string body, int duration, [MarshalAs(UnmanagedType.BStr)] string charging, double startDate, bool popUp);
    }

    /// <summary>Fills the client's INameNumberSearchResultCollection with the contacts matching a text.</summary>
    [ComVisible(true)]
    public interface IFulltextSearchAddIn
    {
        [PreserveSig]
        int FulltextSearchInContacts([MarshalAs(UnmanagedType.BStr)] string searchText, bool enableSearchInNumbers, [MarshalAs(UnmanagedType.IDispatch)] object searchResultCollection);
    }

    /// <summary>A contact source of the desktop client.</summary>
    [ComVisible(true)]
    public interface IContactDataPlugin
    {
        [PreserveSig]
        int GetContactDataPluginID([MarshalAs(UnmanagedType.BStr)] out string pluginID);

        [PreserveSig]
        int GetContactDataPluginName([MarshalAs(UnmanagedType.BStr)] out string name);

        [PreserveSig]
        int GetContactByID([MarshalAs(UnmanagedType.BStr)] string contactID, [MarshalAs(UnmanagedType.IDispatch)] out object contact);

        [PreserveSig]
        int SearchContacts([MarshalAs(UnmanagedType.BStr)] string searchString, [MarshalAs(UnmanagedType.IDispatch)] out object val);

        [PreserveSig]
        int GetFreeBusyInfo([MarshalAs(UnmanagedType.BStr)] string contactId, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill);

        [PreserveSig]
        int ResolveRecipientById([MarshalAs(UnmanagedType.BStr)] string contactId, [MarshalAs(UnmanagedType.BStr)] out string resolvedName, [MarshalAs(UnmanagedType.BStr)] out string resolvedEMailAddress, out bool isResolved, out bool isRealUser);

        [PreserveSig]
        int ShowContactEx([MarshalAs(UnmanagedType.BStr)] string contactId);
    }

    /// <summary>One contact handed to the client.</summary>
    [ComVisible(true)]
    public interface IContactDataEntry
    {
        [DispId(1)] string ContactPluginID { get; }
        [DispId(2)] string ContactID { get; }
        [DispId(3)] object PhoneNumbers { get; }
        [DispId(4)] object EMails { get; }
        [DispId(5)] string DisplayName { get; }
        [DispId(6)] string Company { get; }
        [DispId(7)] string Department { get; }
        [DispId(8)] string Comment { get; }
        [DispId(9)] string ContactPictureMeta { get; }
        [DispId(10)] string ContactPicturePath { get; }
        [DispId(11)] object FaxNumbers { get; }
        [DispId(12)] string DatabaseName { get; }
        [DispId(13)] string ContactPluginDisplayName { get; }
    }

    /// <summary>The contacts of a search, 1-based for COM callers.</summary>
    [ComVisible(true)]
    public interface IContactDataEntryCollection : IEnumerable
    {
        [DispId(1)] int Count { get; }

        [DispId(0)]
        object Item(object index);
    }

    /// <summary>A labelled value of a contact (number, e-mail, fax).</summary>
    [ComVisible(true)]
    public interface IGenericNameValueItem
    {
        [DispId(1)] string ID { get; }
        [DispId(2)] string Name { get; }
        [DispId(3)] string Value { get; }
    }

    /// <summary>Notifications of the line manager's IClientLineMgrEventsPub that the Outlook access reacts to, under the client's
    /// notification numbers: a line's call details changed (param = line), a line's state changed (param = line | state &lt;&lt; 8,
    /// the line itself when it became inactive), the number of lines changed (param = count). The others have no counterpart there.</summary>
    public enum PubCLMgrMessages
    {
        PUB_LINE_INCOMING = 2,
        PUB_NEW_LINES = 10,
        PUB_CONNECTION_RELEASED = 28,
        PUB_CONNECTION_ESTABLISHED = 100,
        PUB_CONNECTION_DELETED,
        PUB_CONNECTION_HELD,
        PUB_TRACE_MESSAGE,
    }

    /// <summary>The style argument of PubConvertNumber.</summary>
    public enum PubCLMgrNumberStyle
    {
        Plain = 1,
        Canonical = 2,
    }

    /// <summary>A line's state as PubGetState gives it: the line manager's line states; None and Terminated are none of them.</summary>
    public enum PubCLMgrLineState
    {
        PubLSInactive = IpPbx.CLMgrLib.CLMgrLineStates.lsInactive,
        PubLSRinging = IpPbx.CLMgrLib.CLMgrLineStates.lsRinging,
        PubLSAlerting = IpPbx.CLMgrLib.CLMgrLineStates.lsAlerting,
        PubLSActive = IpPbx.CLMgrLib.CLMgrLineStates.lsActive,
        PubLSOnHold = IpPbx.CLMgrLib.CLMgrLineStates.lsOnHold,
        PubLSConferenceActive = IpPbx.CLMgrLib.CLMgrLineStates.lsConferenceActive,
        PubLSConferenceOnHold = IpPbx.CLMgrLib.CLMgrLineStates.lsConferenceOnHold,
        PubLSTransferring = IpPbx.CLMgrLib.CLMgrLineStates.lsTransferring,
        PubLSDirectCall = IpPbx.CLMgrLib.CLMgrLineStates.lsDirectCall,
        PubLSTerminated = -2,
        PubLSNone = -1,
    }
}

namespace IpPbx.Client.AccessLib
{
    internal static class NamespacePlaceholder
    {
    }
}
