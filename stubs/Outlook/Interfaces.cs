// Stand-in of the Outlook object model (Microsoft.Office.Interop.Outlook), outside code that can't
// be had: the interfaces and members the add-ins call. OutlookApplication and its classes
// (InMemory*.cs) implement them as an in-memory Outlook.
using System;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);

    public delegate void ItemsEvents_ItemRemoveEventHandler();

    public interface _Application
    {
        NameSpace Session { get; }
        Inspectors Inspectors { get; }
        Explorers Explorers { get; }
        string Version { get; }
        NameSpace GetNamespace(string Type);
        object CreateItem(OlItemType ItemType);
        Explorer ActiveExplorer();
        Inspector ActiveInspector();
    }

    /// <summary>
    /// Outlook's Application also implements ApplicationEvents_11_Event, with events such as
    /// ItemSend, NewMailEx, Startup and Quit. This stub declares no application events, so nothing
    /// can subscribe to them.
    /// </summary>
    public interface Application : _Application
    {
    }

    public interface _NameSpace
    {
        Recipient CurrentUser { get; }
        AddressLists AddressLists { get; }
        Stores Stores { get; }
        Store DefaultStore { get; }
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore);
        dynamic GetItemFromID(string EntryIDItem, object EntryIDStore);
        Recipient CreateRecipient(string RecipientName);
        MAPIFolder GetSharedDefaultFolder(Recipient Recipient, OlDefaultFolders FolderType);
        AddressList GetGlobalAddressList();
        SelectNamesDialog GetSelectNamesDialog();
    }

    public interface NameSpace : _NameSpace
    {
    }

    public interface MAPIFolder
    {
        string Name { get; }
        string EntryID { get; }
        string StoreID { get; }
        Store Store { get; }
        OlItemType DefaultItemType { get; }
        Items Items { get; }
        void Display();
    }

    public interface Folder : MAPIFolder
    {
    }

    public interface _Items : IEnumerable
    {
        int Count { get; }
        dynamic this[object Index] { get; }
        bool IncludeRecurrences { get; set; }
        void Sort(string Property, object Descending);
        Items Restrict(string Filter);
        object GetFirst();
        object GetNext();
        object Add(object Type);
        void Remove(int Index);
    }

    public interface ItemsEvents_Event
    {
        event ItemsEvents_ItemAddEventHandler ItemAdd;
        event ItemsEvents_ItemChangeEventHandler ItemChange;
        event ItemsEvents_ItemRemoveEventHandler ItemRemove;
    }

    public interface Items : _Items, ItemsEvents_Event
    {
    }

    public interface Store
    {
        string StoreID { get; }
        string DisplayName { get; }
        bool IsCachedExchange { get; }
        PropertyAccessor PropertyAccessor { get; }
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface Stores : IEnumerable
    {
        int Count { get; }
        Store this[object Index] { get; }
    }

    /// <summary>What every Outlook item has.</summary>
    public interface OutlookItem
    {
        /// <summary>
        /// Outlook has no shared item interface: each item type, such as MailItem or ContactItem,
        /// declares these members itself. A cast of one item type to OutlookItem works here but
        /// fails against Outlook.
        /// </summary>
        Application Application { get; }
        NameSpace Session { get; }
        OlObjectClass Class { get; }
        string EntryID { get; }
        object Parent { get; }
        string Subject { get; set; }
        string Body { get; set; }
        string Categories { get; set; }
        bool Saved { get; }
        PropertyAccessor PropertyAccessor { get; }
        Attachments Attachments { get; }
        Recipients Recipients { get; }
        Links Links { get; }
        void Save();
        void Display(object Modal = null);
        /// <summary>
        /// Close takes any object here, whereas Outlook's item and inspector Close take an
        /// OlInspectorClose value.
        /// </summary>
        void Close(object SaveMode);
        void Delete();
    }

    public interface _ContactItem : OutlookItem
    {
        string FileAs { get; set; }
        string FullName { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string CompanyName { get; set; }
        string Department { get; set; }
        string JobTitle { get; set; }
        string BusinessTelephoneNumber { get; set; }
        string Business2TelephoneNumber { get; set; }
        string HomeTelephoneNumber { get; set; }
        string Home2TelephoneNumber { get; set; }
        string MobileTelephoneNumber { get; set; }
        string AssistantTelephoneNumber { get; set; }
        string CallbackTelephoneNumber { get; set; }
        string CarTelephoneNumber { get; set; }
        string ISDNNumber { get; set; }
        string OtherTelephoneNumber { get; set; }
        string PagerNumber { get; set; }
        string PrimaryTelephoneNumber { get; set; }
        string RadioTelephoneNumber { get; set; }
        string CompanyMainTelephoneNumber { get; set; }
        string BusinessFaxNumber { get; set; }
        string HomeFaxNumber { get; set; }
        string OtherFaxNumber { get; set; }
        string Email1Address { get; set; }
        string Email1AddressType { get; set; }
        string Email1DisplayName { get; set; }
        string Email2Address { get; set; }
        string Email2AddressType { get; set; }
        string Email2DisplayName { get; set; }
        string Email3Address { get; set; }
        string Email3AddressType { get; set; }
        string Email3DisplayName { get; set; }
        string BusinessAddressStreet { get; set; }
        string BusinessAddressPostalCode { get; set; }
        string BusinessAddressCity { get; set; }
        string BusinessAddressCountry { get; set; }
    }

    public interface ContactItem : _ContactItem
    {
    }

    public interface _JournalItem : OutlookItem
    {
        string Type { get; set; }
        string BillingInformation { get; set; }
        string Companies { get; set; }
        string ContactNames { get; set; }
        int Duration { get; set; }
        DateTime Start { get; set; }
    }

    public interface JournalItem : _JournalItem
    {
    }

    public interface _AppointmentItem : OutlookItem
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
        int Duration { get; set; }
        OlBusyStatus BusyStatus { get; set; }
        OlSensitivity Sensitivity { get; set; }
        string RequiredAttendees { get; set; }
        string Organizer { get; }
        string Location { get; set; }
        OlMeetingStatus MeetingStatus { get; set; }
    }

    public interface AppointmentItem : _AppointmentItem
    {
    }

    public interface _TaskItem : OutlookItem
    {
        string Owner { get; set; }
        DateTime DueDate { get; set; }
    }

    public interface TaskItem : _TaskItem
    {
    }

    public interface _MailItem : OutlookItem
    {
        string To { get; set; }
        string CC { get; set; }
        string SenderName { get; }
        string SenderEmailAddress { get; }
        DateTime ReceivedTime { get; }
        void Send();
    }

    public interface MailItem : _MailItem
    {
    }

    public interface _MeetingItem : OutlookItem
    {
        string SenderName { get; }
        string SenderEmailAddress { get; }
        AppointmentItem GetAssociatedAppointment(bool AddToCalendar);
    }

    public interface MeetingItem : _MeetingItem
    {
    }

    public interface _TaskRequestItem : OutlookItem
    {
        TaskItem GetAssociatedTask(bool AddToTaskList);
    }

    public interface TaskRequestItem : _TaskRequestItem
    {
    }

    public interface _TaskRequestAcceptItem : OutlookItem
    {
        TaskItem GetAssociatedTask(bool AddToTaskList);
    }

    public interface TaskRequestAcceptItem : _TaskRequestAcceptItem
    {
    }

    public interface _TaskRequestDeclineItem : OutlookItem
    {
        TaskItem GetAssociatedTask(bool AddToTaskList);
    }

    public interface TaskRequestDeclineItem : _TaskRequestDeclineItem
    {
    }

    public interface Recipient
    {
        string Name { get; }
        string Address { get; }
        bool Resolved { get; }
        int Type { get; set; }
        AddressEntry AddressEntry { get; }
        bool Resolve();
        string FreeBusy(DateTime Start, int MinPerChar, object CompleteFormat);
    }

    public interface Recipients : IEnumerable
    {
        int Count { get; }
        Recipient this[object Index] { get; }
        Recipient Add(string Name);
        bool ResolveAll();
    }

    public interface AddressEntry
    {
        string Name { get; }
        string Address { get; }
        string ID { get; }
        string Type { get; }
        OlAddressEntryUserType AddressEntryUserType { get; }
        ExchangeUser GetExchangeUser();
        ContactItem GetContact();
        void Details(object HWnd);
    }

    public interface AddressEntries : IEnumerable
    {
        int Count { get; }
        AddressEntry this[object Index] { get; }
    }

    public interface AddressList
    {
        string Name { get; }
        string ID { get; }
        OlAddressListType AddressListType { get; }
        AddressEntries AddressEntries { get; }
        PropertyAccessor PropertyAccessor { get; }
    }

    public interface AddressLists : IEnumerable
    {
        int Count { get; }
        AddressList this[object Index] { get; }
    }

    public interface _ExchangeUser
    {
        string Name { get; }
        string ID { get; }
        string Address { get; }
        string Alias { get; }
        string PrimarySmtpAddress { get; }
        string FirstName { get; }
        string LastName { get; }
        string CompanyName { get; }
        string Department { get; }
        string JobTitle { get; }
        string OfficeLocation { get; }
        string StreetAddress { get; }
        string PostalCode { get; }
        string City { get; }
        string StateOrProvince { get; }
        string BusinessTelephoneNumber { get; }
        string MobileTelephoneNumber { get; }
        PropertyAccessor PropertyAccessor { get; }
    }

    public interface ExchangeUser : _ExchangeUser
    {
    }

    public interface PropertyAccessor
    {
        object GetProperty(string SchemaName);
        void SetProperty(string SchemaName, object Value);
        string BinaryToString(object Value);
    }

    public interface Attachment
    {
        string FileName { get; }
        string DisplayName { get; }
        int Index { get; }
        int Size { get; }
        OlAttachmentType Type { get; }
        void SaveAsFile(string Path);
    }

    public interface Attachments : IEnumerable
    {
        int Count { get; }
        Attachment this[object Index] { get; }
        Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null);
    }

    public interface Link
    {
        string Name { get; }
        object Item { get; }
    }

    public interface Links : IEnumerable
    {
        int Count { get; }
        Link Add(object Item);
    }

    public interface _Inspector
    {
        object CurrentItem { get; }
        void Display(object Modal = null);
        void Activate();
        void Close(object SaveMode);
    }

    public interface Inspector : _Inspector
    {
    }

    public interface _Inspectors : IEnumerable
    {
        int Count { get; }
        Inspector this[object Index] { get; }
        Inspector Add(object Item);
    }

    public interface Inspectors : _Inspectors
    {
    }

    public interface Selection : IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
    }

    public interface _Explorer
    {
        MAPIFolder CurrentFolder { get; set; }
        Selection Selection { get; }
        void Activate();
        void Close();
    }

    public interface Explorer : _Explorer
    {
    }

    public interface _Explorers : IEnumerable
    {
        int Count { get; }
        Explorer this[object Index] { get; }
        Explorer Add(object Folder, object DisplayMode = null);
    }

    public interface Explorers : _Explorers
    {
    }

    public interface _SelectNamesDialog
    {
        string Caption { get; set; }
        bool AllowMultipleSelection { get; set; }
        bool ForceResolution { get; set; }
        bool ShowOnlyInitialAddressList { get; set; }
        AddressList InitialAddressList { get; set; }
        Recipients Recipients { get; }
        bool Display();
    }

    public interface SelectNamesDialog : _SelectNamesDialog
    {
    }

    /// <summary>An option page that Outlook shows in its options dialog.</summary>
    public interface PropertyPage
    {
        void GetPageInfo(ref string HelpFile, ref int HelpContext);
        bool Dirty { get; }
        void Apply();
    }
}
