// Stand-in of the Outlook object model (Microsoft.Office.Interop.Outlook), outside code that can't
// be had: an in-memory Outlook that keeps what is put in it. One store with the default folders,
// a global address list of Exchange users, and inspectors and explorers that record what is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Keeps a whole Outlook session in memory: the application builds one namespace with a single
    /// store, nine default folders and a global address list that holds the current user, plus
    /// empty inspector and explorer lists. One counter on the namespace numbers folders, items and
    /// users. OutlookItems.Saved adds an item that is not yet in the list and raises ItemAdd;
    /// otherwise it raises ItemChange. Names resolve against the global address list first and then
    /// the default contacts folder.
    /// </summary>
    public class OutlookApplication : Application
    {
        /// <summary>The Outlook that runs on this machine, as the running object table would give it.</summary>
        public static OutlookApplication Running { get; set; }

        public OutlookApplication(string currentUserName = "Me", string currentUserSmtpAddress = "me@localhost")
        {
            Namespace = new OutlookNameSpace(this);
            Me = Namespace.AddExchangeUser(currentUserName, currentUserSmtpAddress);
            Me.Calendar = (OutlookFolder)Namespace.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
            InspectorList = new OutlookInspectors(this);
            ExplorerList = new OutlookExplorers(this);
        }

        public OutlookNameSpace Namespace { get; }

        public OutlookExchangeUser Me { get; }

        public OutlookInspectors InspectorList { get; }

        public OutlookExplorers ExplorerList { get; }

        public NameSpace Session => Namespace;

        public Inspectors Inspectors => InspectorList;

        public Explorers Explorers => ExplorerList;

        public string Version { get; set; } = "16.0.0.0";

        /// <summary>How many OutlookSecurityManager scopes are open.</summary>
        public int SecurityWarningsDisabled { get; internal set; }

        public NameSpace GetNamespace(string Type) => Namespace;

        /// <summary>
        /// Only mail, appointment, contact, task and journal items are made here. Other types
        /// Outlook can create, such as distribution lists, notes or posts, throw
        /// NotSupportedException.
        /// </summary>
        public object CreateItem(OlItemType ItemType)
        {
            switch (ItemType)
            {
                case OlItemType.olMailItem: return new OutlookMailItem(this);
                case OlItemType.olAppointmentItem: return new OutlookAppointmentItem(this);
                case OlItemType.olContactItem: return new OutlookContactItem(this);
                case OlItemType.olTaskItem: return new OutlookTaskItem(this);
                case OlItemType.olJournalItem: return new OutlookJournalItem(this);
                default: throw new NotSupportedException(ItemType.ToString());
            }
        }

        public Explorer ActiveExplorer() => ExplorerList.List.LastOrDefault();

        public Inspector ActiveInspector() => InspectorList.List.LastOrDefault();
    }

    public class OutlookNameSpace : NameSpace
    {
        private readonly OutlookApplication app;
        private readonly Dictionary<OlDefaultFolders, OutlookFolder> defaultFolders = new Dictionary<OlDefaultFolders, OutlookFolder>();

        internal OutlookNameSpace(OutlookApplication app)
        {
            this.app = app;
            Store = new OutlookStore(this, "store-1", "Personal Folders");
            foreach (var folder in new[]
            {
                (OlDefaultFolders.olFolderInbox, "Inbox", OlItemType.olMailItem), (OlDefaultFolders.olFolderOutbox, "Outbox", OlItemType.olMailItem),
                (OlDefaultFolders.olFolderSentMail, "Sent Items", OlItemType.olMailItem), (OlDefaultFolders.olFolderDrafts, "Drafts", OlItemType.olMailItem),
                (OlDefaultFolders.olFolderDeletedItems, "Deleted Items", OlItemType.olMailItem), (OlDefaultFolders.olFolderCalendar, "Calendar", OlItemType.olAppointmentItem),
                (OlDefaultFolders.olFolderContacts, "Contacts", OlItemType.olContactItem), (OlDefaultFolders.olFolderJournal, "Journal", OlItemType.olJournalItem),
                (OlDefaultFolders.olFolderTasks, "Tasks", OlItemType.olTaskItem),
            })
            {
                defaultFolders[folder.Item1] = AddFolder(folder.Item2, folder.Item3);
            }

            GlobalAddressList = new OutlookAddressList("Global Address List", OlAddressListType.olExchangeGlobalAddressList);
            ContactsAddressList = new OutlookAddressList("Contacts", OlAddressListType.olOutlookAddressList);

            // The store and its global address list share the Exchange section id (PR_EMSMDB_SECTION_UID).
            var sectionUid = Guid.NewGuid().ToByteArray();
            Store.PropertyAccessor.SetProperty(OutlookPropertyAccessor.SectionUid, sectionUid);
            GlobalAddressList.PropertyAccessor.SetProperty(OutlookPropertyAccessor.SectionUid, sectionUid);
        }

        public OutlookStore Store { get; }

        public List<OutlookFolder> Folders { get; } = new List<OutlookFolder>();

        public OutlookAddressList GlobalAddressList { get; }

        public OutlookAddressList ContactsAddressList { get; }

        /// <summary>The names a SelectNamesDialog picks when it is shown; empty means the user cancels.</summary>
        public List<string> NamesToSelect { get; } = new List<string>();

        internal int NextId;

        internal OutlookApplication App => app;

        public Recipient CurrentUser => new OutlookRecipient(this, app.Me.Name);

        public AddressLists AddressLists => new OutlookAddressLists(new AddressList[] { GlobalAddressList, ContactsAddressList });

        public Stores Stores => new OutlookStores(new[] { Store });

        public Store DefaultStore => Store;

        public OutlookFolder AddFolder(string name, OlItemType itemType)
        {
            var folder = new OutlookFolder(this, name, itemType);
            Folders.Add(folder);
            return folder;
        }

        public OutlookExchangeUser AddExchangeUser(string name, string smtpAddress)
        {
            var user = new OutlookExchangeUser(this, name, smtpAddress);
            GlobalAddressList.Entries.Add(user.Entry);
            return user;
        }

        /// <summary>
        /// A folder type outside the nine set up in the constructor, such as Junk or Notes, throws
        /// KeyNotFoundException here. Outlook gives the folder or a COMException instead.
        /// </summary>
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) => defaultFolders[FolderType];

        public OutlookFolder DefaultFolderFor(OlItemType itemType) => defaultFolders.Values.First(f => f.DefaultItemType == itemType);

        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore)
        {
            return Folders.FirstOrDefault(f => f.EntryID == EntryIDFolder && (EntryIDStore == null || f.StoreID == (string)EntryIDStore))
                ?? throw new System.Runtime.InteropServices.COMException("The folder is not found.", unchecked((int)0x8004010F));
        }

        public dynamic GetItemFromID(string EntryIDItem, object EntryIDStore)
        {
            return Folders.SelectMany(f => f.ItemList.List).FirstOrDefault(i => i.EntryID == EntryIDItem)
                ?? throw new System.Runtime.InteropServices.COMException("The item is not found.", unchecked((int)0x8004010F));
        }

        public Recipient CreateRecipient(string RecipientName) => new OutlookRecipient(this, RecipientName);

        public MAPIFolder GetSharedDefaultFolder(Recipient Recipient, OlDefaultFolders FolderType)
        {
            var user = (Recipient.Resolved || Recipient.Resolve()) ? (Recipient.AddressEntry as OutlookAddressEntry)?.User : null;
            // Only calendars of resolved Exchange users can be opened here. Outlook also shares
            // other default folders, such as Inbox, Contacts and Tasks.
            if (user == null || FolderType != OlDefaultFolders.olFolderCalendar)
            {
                throw new System.Runtime.InteropServices.COMException("The folder could not be opened.", unchecked((int)0x80040111));
            }

            return user.Calendar;
        }

        public AddressList GetGlobalAddressList() => GlobalAddressList;

        public SelectNamesDialog GetSelectNamesDialog() => new OutlookSelectNamesDialog(this);

        /// <summary>Finds an address entry by display name, SMTP address or alias (Exchange users), or a contact by FileAs, name or e-mail.</summary>
        internal AddressEntry FindAddressEntry(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            var user = GlobalAddressList.Entries.FirstOrDefault(e => Matches(name, e.Name, e.Address, e.User?.Alias));
            if (user != null)
            {
                return user;
            }

            var contact = DefaultFolderFor(OlItemType.olContactItem).ItemList.List.OfType<OutlookContactItem>()
                .FirstOrDefault(c => Matches(name, c.FileAs, c.FullName, c.Email1Address));
            return contact == null ? null : new OutlookAddressEntry(contact);
        }

        private static bool Matches(string name, params string[] values)
        {
            return values.Any(v => !string.IsNullOrEmpty(v) && string.Equals(v.Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }

    public class OutlookStore : Store
    {
        private readonly OutlookNameSpace session;

        internal OutlookStore(OutlookNameSpace session, string storeId, string displayName)
        {
            this.session = session;
            StoreID = storeId;
            DisplayName = displayName;
        }

        public string StoreID { get; }

        public string DisplayName { get; }

        /// <summary>
        /// Always false here, whatever the store. In Outlook it is true for an Exchange store in
        /// Cached Exchange Mode.
        /// </summary>
        public bool IsCachedExchange => false;

        public PropertyAccessor PropertyAccessor { get; } = new OutlookPropertyAccessor(null);

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) => session.GetDefaultFolder(FolderType);
    }

    public class OutlookStores : OutlookCollection<Store>, Stores
    {
        internal OutlookStores(IEnumerable<Store> stores) : base(stores)
        {
        }
    }

    public class OutlookFolder : Folder
    {
        private readonly OutlookNameSpace session;

        internal OutlookFolder(OutlookNameSpace session, string name, OlItemType itemType)
        {
            this.session = session;
            Name = name;
            DefaultItemType = itemType;
            EntryID = "folder-" + (++session.NextId);
            ItemList = new OutlookItems(this);
        }

        public string Name { get; }

        public string EntryID { get; }

        public string StoreID => session.Store.StoreID;

        public Store Store => session.Store;

        internal OutlookNameSpace Session => session;

        public OlItemType DefaultItemType { get; }

        public OutlookItems ItemList { get; }

        public Items Items => ItemList;

        public bool Displayed { get; private set; }

        /// <summary>
        /// Only sets a flag. Outlook opens the folder in an explorer window.
        /// </summary>
        public void Display() => Displayed = true;

        internal string NewEntryId() => "item-" + (++session.NextId);
    }

    /// <summary>A folder's items (raising ItemAdd, ItemChange, ItemRemove), or the result of Restrict.</summary>
    public class OutlookItems : Items
    {
        private readonly OutlookFolder folder;
        private int position;

        internal OutlookItems(OutlookFolder folder, IEnumerable<OutlookItemBase> items = null)
        {
            this.folder = folder;
            List = (items ?? Enumerable.Empty<OutlookItemBase>()).ToList();
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        public event ItemsEvents_ItemRemoveEventHandler ItemRemove;

        public List<OutlookItemBase> List { get; }

        public int Count => List.Count;

        /// <summary>
        /// Kept but never read: recurring appointments are not expanded into occurrences here.
        /// Outlook expands them when this is set and the items are sorted by Start.
        /// </summary>
        public bool IncludeRecurrences { get; set; }

        public dynamic this[object Index] => List[Convert.ToInt32(Index) - 1];

        public void Sort(string Property, object Descending)
        {
            var name = Property.Trim('[', ']');
            var sorted = List.OrderBy(i => i.GetType().GetProperty(name)?.GetValue(i, null)).ToList();
            if (Descending is bool descending && descending)
            {
                sorted.Reverse();
            }

            List.Clear();
            List.AddRange(sorted);
        }

        public Items Restrict(string Filter)
        {
            var filter = ItemFilter.Parse(Filter);
            return new OutlookItems(folder, List.Where(filter));
        }

        public object GetFirst()
        {
            position = 0;
            return GetNext();
        }

        public object GetNext() => position < List.Count ? List[position++] : null;

        public object Add(object Type)
        {
            var item = (OutlookItemBase)folder.Session.App.CreateItem(Type is OlItemType t ? t : folder.DefaultItemType);
            item.ParentFolder = folder;
            return item;
        }

        public void Remove(int Index)
        {
            List.RemoveAt(Index - 1);
            ItemRemove?.Invoke();
        }

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        internal void Saved(OutlookItemBase item)
        {
            if (List.Contains(item))
            {
                ItemChange?.Invoke(item);
            }
            else
            {
                List.Add(item);
                ItemAdd?.Invoke(item);
            }
        }
    }

    public class OutlookCollection<T> : IEnumerable
    {
        internal OutlookCollection(IEnumerable<T> items)
        {
            List = items.ToList();
        }

        public List<T> List { get; }

        public int Count => List.Count;

        public T this[object Index] => List[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class OutlookRecipient : Recipient
    {
        private readonly OutlookNameSpace session;

        internal OutlookRecipient(OutlookNameSpace session, string name)
        {
            this.session = session;
            Name = name;
        }

        public string Name { get; private set; }

        public string Address => AddressEntry?.Address ?? Name;

        public bool Resolved => AddressEntry != null;

        public int Type { get; set; } = (int)OlMailRecipientType.olTo;

        public AddressEntry AddressEntry { get; private set; }

        /// <summary>
        /// Resolution here needs an exact match, ignoring case and outer spaces. Outlook also
        /// resolves partial names and can leave an ambiguous name unresolved.
        /// </summary>
        public bool Resolve()
        {
            AddressEntry = session.FindAddressEntry(Name);
            if (AddressEntry != null)
            {
                Name = AddressEntry.Name;
            }

            return Resolved;
        }

        /// <summary>One character per slot of MinPerChar minutes from midnight of Start's day, for that day:
        /// 0 free, 1 tentative, 2 out of office, 3 busy (CompleteFormat), else 0 free and 1 busy.</summary>
        public string FreeBusy(DateTime Start, int MinPerChar, object CompleteFormat)
        {
            var calendar = (AddressEntry as OutlookAddressEntry)?.User?.Calendar
                ?? throw new System.Runtime.InteropServices.COMException("The free/busy information could not be retrieved.", unchecked((int)0x80040111));
            var complete = CompleteFormat is bool b && b;
            var day = Start.Date;
            // One month from the start day, as Outlook returns it.
            var slots = new char[30 * 24 * 60 / MinPerChar];
            for (var i = 0; i < slots.Length; i++)
            {
                var from = day.AddMinutes(i * MinPerChar);
                var to = from.AddMinutes(MinPerChar);
                var state = calendar.ItemList.List.OfType<OutlookAppointmentItem>()
                    .Where(a => a.Start < to && a.End > from && a.BusyStatus != OlBusyStatus.olFree && a.BusyStatus != OlBusyStatus.olWorkingElsewhere)
                    .Select(a => a.BusyStatus == OlBusyStatus.olTentative ? 1 : a.BusyStatus == OlBusyStatus.olOutOfOffice ? 2 : 3)
                    .DefaultIfEmpty(0).Max();
                slots[i] = (char)('0' + (complete ? state : Math.Min(state, 1)));
            }

            return new string(slots);
        }
    }

    public class OutlookRecipients : OutlookCollection<Recipient>, Recipients
    {
        private readonly OutlookNameSpace session;

        internal OutlookRecipients(OutlookNameSpace session) : base(Enumerable.Empty<Recipient>())
        {
            this.session = session;
        }

        Recipient Recipients.this[object Index] => this[Index];

        public Recipient Add(string Name)
        {
            var recipient = new OutlookRecipient(session, Name);
            List.Add(recipient);
            return recipient;
        }

        public bool ResolveAll() => List.Aggregate(true, (all, r) => r.Resolve() && all);
    }

    public class OutlookAddressEntry : AddressEntry
    {
        internal OutlookAddressEntry(OutlookExchangeUser user)
        {
            User = user;
        }

        internal OutlookAddressEntry(OutlookContactItem contact)
        {
            Contact = contact;
        }

        public OutlookExchangeUser User { get; }

        public OutlookContactItem Contact { get; }

        public string Name => User?.Name ?? Contact.FileAs ?? Contact.FullName;

        public string Address => User?.PrimarySmtpAddress ?? Contact.Email1Address;

        public string ID => User?.ID ?? Contact.EntryID;

        public string Type => User != null ? "EX" : "SMTP";

        public OlAddressEntryUserType AddressEntryUserType => User != null ? OlAddressEntryUserType.olExchangeUserAddressEntry : OlAddressEntryUserType.olOutlookContactAddressEntry;

        public int DetailsShown { get; private set; }

        public ExchangeUser GetExchangeUser() => User;

        public ContactItem GetContact() => Contact;

        /// <summary>
        /// Only counts the calls. Outlook shows the entry's properties dialog.
        /// </summary>
        public void Details(object HWnd) => DetailsShown++;
    }

    public class OutlookAddressList : AddressList
    {
        internal OutlookAddressList(string name, OlAddressListType type)
        {
            Name = name;
            ID = "list-" + name;
            AddressListType = type;
        }

        public string Name { get; }

        public string ID { get; }

        public OlAddressListType AddressListType { get; }

        public List<OutlookAddressEntry> Entries { get; } = new List<OutlookAddressEntry>();

        public AddressEntries AddressEntries => new OutlookAddressEntries(Entries);

        public PropertyAccessor PropertyAccessor { get; } = new OutlookPropertyAccessor(null);
    }

    public class OutlookAddressEntries : OutlookCollection<AddressEntry>, AddressEntries
    {
        internal OutlookAddressEntries(IEnumerable<AddressEntry> entries) : base(entries)
        {
        }
    }

    public class OutlookAddressLists : OutlookCollection<AddressList>, AddressLists
    {
        internal OutlookAddressLists(IEnumerable<AddressList> lists) : base(lists)
        {
        }
    }

    public class OutlookExchangeUser : ExchangeUser
    {
        internal OutlookExchangeUser(OutlookNameSpace session, string name, string smtpAddress)
        {
            Name = name;
            PrimarySmtpAddress = smtpAddress;
            Alias = smtpAddress.Split('@')[0];
            ID = "user-" + (++session.NextId);
            Entry = new OutlookAddressEntry(this);
            Properties = new OutlookPropertyAccessor(this);
            Calendar = new OutlookFolder(session, "Calendar - " + name, OlItemType.olAppointmentItem);
        }

        internal OutlookAddressEntry Entry { get; }

        /// <summary>The user's calendar, as a shared default folder.</summary>
        public OutlookFolder Calendar { get; internal set; }

        public OutlookPropertyAccessor Properties { get; }

        public string Name { get; set; }

        public string ID { get; }

        public string Address => "/o=Exchange/cn=Recipients/cn=" + Alias;

        public string Alias { get; set; }

        public string PrimarySmtpAddress { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CompanyName { get; set; }

        public string Department { get; set; }

        public string JobTitle { get; set; }

        public string OfficeLocation { get; set; }

        public string StreetAddress { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string StateOrProvince { get; set; }

        public string BusinessTelephoneNumber { get; set; }

        public string MobileTelephoneNumber { get; set; }

        public string HomeTelephoneNumber { get; set; }

        public string BusinessFaxNumber { get; set; }

        public PropertyAccessor PropertyAccessor => Properties;
    }

    public class OutlookInspector : Inspector
    {
        private readonly OutlookInspectors owner;

        internal OutlookInspector(OutlookInspectors owner, object item)
        {
            this.owner = owner;
            CurrentItem = item;
        }

        public object CurrentItem { get; }

        public bool Visible { get; private set; }

        /// <summary>
        /// Only sets Visible and ignores Modal. Outlook opens a window for the item.
        /// </summary>
        public void Display(object Modal = null) => Visible = true;

        public void Activate() => Visible = true;

        /// <summary>
        /// SaveMode is ignored here, so the item is neither saved nor discarded. Outlook saves,
        /// discards or prompts according to SaveMode.
        /// </summary>
        public void Close(object SaveMode)
        {
            Visible = false;
            owner.List.Remove(this);
        }
    }

    public class OutlookInspectors : OutlookCollection<Inspector>, Inspectors
    {
        private readonly OutlookApplication app;

        internal OutlookInspectors(OutlookApplication app) : base(Enumerable.Empty<Inspector>())
        {
            this.app = app;
        }

        /// <summary>Raised for every inspector that is added, as Outlook's NewInspector event.</summary>
        public event Action<Inspector> NewInspector;

        /// <summary>The items of the inspectors that are shown.</summary>
        public IEnumerable<object> ShownItems => List.OfType<OutlookInspector>().Where(i => i.Visible).Select(i => i.CurrentItem);

        public Inspector Add(object Item)
        {
            var inspector = new OutlookInspector(this, Item);
            List.Add(inspector);
            NewInspector?.Invoke(inspector);
            return inspector;
        }
    }

    public class OutlookSelection : OutlookCollection<object>, Selection
    {
        internal OutlookSelection(IEnumerable<object> items) : base(items)
        {
        }
    }

    public class OutlookExplorer : Explorer
    {
        private readonly OutlookExplorers owner;

        internal OutlookExplorer(OutlookExplorers owner, MAPIFolder folder)
        {
            this.owner = owner;
            CurrentFolder = folder;
        }

        public MAPIFolder CurrentFolder { get; set; }

        public List<object> SelectedItems { get; } = new List<object>();

        public Selection Selection => new OutlookSelection(SelectedItems);

        public void Activate()
        {
            owner.List.Remove(this);
            owner.List.Add(this);
        }

        public void Close() => owner.List.Remove(this);
    }

    public class OutlookExplorers : OutlookCollection<Explorer>, Explorers
    {
        internal OutlookExplorers(OutlookApplication app) : base(Enumerable.Empty<Explorer>())
        {
        }

        /// <summary>
        /// DisplayMode is ignored, nothing is shown and no NewExplorer event is raised, unlike
        /// Outlook.
        /// </summary>
        public Explorer Add(object Folder, object DisplayMode = null)
        {
            var explorer = new OutlookExplorer(this, (MAPIFolder)Folder);
            List.Add(explorer);
            return explorer;
        }
    }

    public class OutlookSelectNamesDialog : SelectNamesDialog
    {
        private readonly OutlookNameSpace session;
        private readonly OutlookRecipients recipients;

        internal OutlookSelectNamesDialog(OutlookNameSpace session)
        {
            this.session = session;
            recipients = new OutlookRecipients(session);
        }

        public string Caption { get; set; }

        public bool AllowMultipleSelection { get; set; }

        public bool ForceResolution { get; set; }

        public bool ShowOnlyInitialAddressList { get; set; }

        public AddressList InitialAddressList { get; set; }

        public Recipients Recipients => recipients;

        /// <summary>Picks the names the session was told to select (the user's choice); false when there are none (cancelled).</summary>
        public bool Display()
        {
            foreach (var name in session.NamesToSelect)
            {
                recipients.Add(name).Resolve();
            }

            return session.NamesToSelect.Count > 0;
        }
    }
}
