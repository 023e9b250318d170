/*
 * Work items for the user phone book service, each wrapping one ALTALIXUserPhoneBookWse call in
 * _SendRequest. Constructors store their arguments in fields, the call is made later with those
 * fields, and results are kept for the caller to read through RetVal or a named property after the
 * item has run. The common base takes an inflow ticket from LibManager at construction. It waits
 * on that ticket just before the request and releases it just after, so every item here is gated
 * the same way.
 */
using System;
using TorveRia.WSUserPhoneBook;
using TorroTia.Tracing;
using TorveRia;


namespace TorveRia.Proxies.UserPhoneBook.WorkItems
{
    internal abstract class UserPhoneBookWorkItem : CDSClientWorkItem
    {
        /// <summary>
        /// a ticket for the libManager
        /// </summary>
        private InflowTicket m_cInflowTicket;

        protected ALTALIXUserPhoneBookWse m_Proxy;

        
        public UserPhoneBookWorkItem(LibManager libManger, ALTALIXUserPhoneBookWse proxy)
            : base(proxy)
        {
            this.m_Proxy = proxy;
            // Each work item gets its own ticket, created with false. If no ticket comes back, the
            // item runs without waiting or releasing.
            this.m_cInflowTicket = libManger.CreateInflowTicket(false);
        }

        /// <summary>
        /// The reminder text that WaitForAccess returns is discarded.
        /// </summary>
        public override void OnSendingRequest()
        {
            //before sending the request, we have to get a ticket for the inflow
            if (this.m_cInflowTicket != null)
            {
                String strReminder;
                this.m_cInflowTicket.WaitForAccess(out strReminder);
            }
        }

        /// <summary>
        /// Paired with OnSendingRequest; the same null check means a release happens only for a
        /// ticket that exists.
        /// </summary>
        public override void OnSentRequest()
        {
            //free ticket after sending of the request is complete
            if (this.m_cInflowTicket != null)
            {
                this.m_cInflowTicket.ReleaseTicket();
            }
        }
    }

    internal class ReloadEnumWorkItem : UserPhoneBookWorkItem
    {
        private TUserPhoneBookEnum m_Enum;

        /// <summary>
        /// The ref argument is only read: its value is copied into m_Enum, and the caller's
        /// variable is not reassigned. reloadEnum may replace m_Enum, and the value it leaves is
        /// read back through Enum.
        /// </summary>
        public ReloadEnumWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, ref TUserPhoneBookEnum Enum)
            : base(libManager, proxy)
        {
            m_Enum = Enum;
        }

        protected override void _SendRequest()
        {
            this.m_Proxy.reloadEnum(ref m_Enum);
        }

        public TUserPhoneBookEnum Enum
        {
            get
            {
                return m_Enum;
            }
        }
    }

    internal class UpdateEnumWorkItem : UserPhoneBookWorkItem
    {
        private TUserPhoneBookEnum m_Enum;

        /// <summary>
        /// Same copy-in pattern as ReloadEnumWorkItem: the updated value comes back only through
        /// Enum.
        /// </summary>
        public UpdateEnumWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, ref TUserPhoneBookEnum Enum)
            : base(libManager, proxy)
        {
            m_Enum = Enum;
        }

        protected override void _SendRequest()
        {
            this.m_Proxy.updateEnum(ref m_Enum);
        }

        public TUserPhoneBookEnum Enum
        {
            get
            {
                return m_Enum;
            }
        }
    }

    internal class UpdateEntryEnumWorkItem : UserPhoneBookWorkItem
    {
        private TUserPhoneBookEntry m_Entry;
        private bool m_ValidateAndSave;

        /// <summary>
        /// Entry is copied in as with the enum items, and the value updateEntry leaves in m_Entry
        /// is read back through Entry. ValidateAndSave is forwarded unchanged.
        /// </summary>
        public UpdateEntryEnumWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, ref TUserPhoneBookEntry Entry, bool ValidateAndSave)
            : base(libManager, proxy)
        {
            m_Entry = Entry;
            m_ValidateAndSave = ValidateAndSave;
        }

        protected override void _SendRequest()
        {
            this.m_Proxy.updateEntry(ref m_Entry, m_ValidateAndSave);
        }

        public TUserPhoneBookEntry Entry
        {
            get
            {
                return m_Entry;
            }
        }
    }

    /// <summary>
    /// Sends only the row ID and keeps no result.
    /// </summary>
    internal class ClearWorkItem : UserPhoneBookWorkItem
    {
        private Guid m_RowID;

        public ClearWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, Guid RowID)
            : base(libManager, proxy)
        {
            m_RowID = RowID;
        }

        protected override void _SendRequest()
        {
            this.m_Proxy.Clear(m_RowID);
        }
    }

    internal class GetEnumWorkItem : UserPhoneBookWorkItem
    {
        private TOrderBy[] m_OrderBy;
        private TUserPhoneBookEnum m_RetVal;

        public GetEnumWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, TOrderBy[] orderBy)
            : base(libManager, proxy)
        {
            // The array reference is stored, not copied, so changes the caller makes to it before
            // the item runs are sent.
            m_OrderBy = orderBy;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.getEnum(m_OrderBy);
        }

        public TUserPhoneBookEnum RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    internal class GetPersonalPhoneBookWorkItem : UserPhoneBookWorkItem
    {
        private TOrderBy[] m_OrderBy;
        private int m_UserID;
        private TUserPhoneBookEnum m_RetVal;

        public GetPersonalPhoneBookWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, int UserID, TOrderBy[] orderBy)
            : base(libManager, proxy)
        {
            m_OrderBy = orderBy;
            m_UserID = UserID;
        }

        /// <summary>
        /// The constructor takes the user ID before the sort order, and the call passes them in
        /// that same order.
        /// </summary>
        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.getPersonalPhoneBook(m_UserID, m_OrderBy);
        }

        public TUserPhoneBookEnum RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    /// <summary>
    /// Differs from GetPBXPhoneBookLimitedWorkItem only in calling GetPBXPhoneBook instead of
    /// GetPBXPhoneBookLimited.
    /// </summary>
    internal class GetPBXPhoneBookWorkItem : UserPhoneBookWorkItem
    {
        private string m_Name;
        private bool m_bShowHidden;
        private bool m_bFillUserState;
        private TPBXPhoneBookEnum m_RetVal;

        public GetPBXPhoneBookWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, String name, bool bShowHidden, bool bFillUserState)
            : base(libManager, proxy)
        {
            m_Name = name;
            m_bShowHidden = bShowHidden;
            m_bFillUserState = bFillUserState;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.GetPBXPhoneBook(m_Name, m_bShowHidden, m_bFillUserState);
        }

        public TPBXPhoneBookEnum RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    internal class GetPBXPhoneBookLimitedWorkItem : UserPhoneBookWorkItem
    {
        private string m_Name;
        private bool m_bShowHidden;
        private bool m_bFillUserState;
        private TPBXPhoneBookEnum m_RetVal;

        public GetPBXPhoneBookLimitedWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, String name, bool bShowHidden, bool bFillUserState)
            : base(libManager, proxy)
        {
            m_Name = name;
            m_bShowHidden = bShowHidden;
            m_bFillUserState = bFillUserState;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.GetPBXPhoneBookLimited(m_Name, m_bShowHidden, m_bFillUserState);
        }

        public TPBXPhoneBookEnum RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    internal class GetPBXPhoneBookExWorkItem : UserPhoneBookWorkItem
    {
        private string m_SearchPattern;
        private bool m_SearchNames;
        private bool m_SearchNumbers;
        private bool m_bShowHidden;
        private bool m_bFillUserState;
        private bool m_Limited;
        private TPBXPhoneBookEnum m_RetVal;

        /// <summary>
        /// The fields are assigned in a different order from the parameters. _SendRequest still
        /// passes them in constructor order: pattern, names, numbers, hidden, user state, limited.
        /// </summary>
        public GetPBXPhoneBookExWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, String SearchPattern, bool SearchNames, bool SearchNumbers, bool bShowHidden, bool bFillUserState, bool Limited)
            : base(libManager, proxy)
        {
            m_SearchPattern = SearchPattern;
            m_bShowHidden = bShowHidden;
            m_bFillUserState = bFillUserState;
            m_SearchNames = SearchNames;
            m_SearchNumbers = SearchNumbers;
            m_Limited = Limited;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.GetPBXPhoneBookEx(m_SearchPattern, m_SearchNames, m_SearchNumbers, m_bShowHidden, m_bFillUserState, m_Limited);
        }

        public TPBXPhoneBookEnum RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    internal class AddEditablePhoneBookEntryWorkItem : UserPhoneBookWorkItem
    {
        /// <summary>
        /// Holds the int that addEditablePhoneBookEntry returns; it is 0 until the item has run.
        /// </summary>
        private int m_RetVal;

        private string m_Name;
        private string m_Number;
        private string m_SearchNumber;
        private string m_Description;
        private bool m_Hide;

        public AddEditablePhoneBookEntryWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, String Name, String Number, String SearchNumber, String Descripion, bool Hide)
            : base(libManager, proxy)
        {
            m_Name = Name;
            m_Number = Number;
            m_SearchNumber = SearchNumber;
            m_Description = Descripion;
            m_Hide = Hide;
        }

        protected override void _SendRequest()
        {
            m_RetVal = this.m_Proxy.addEditablePhoneBookEntry(m_Name, m_Number, m_SearchNumber, m_Description, m_Hide);
        }

        public int RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }

    /// <summary>
    /// Sends the entry ID together with the new values and keeps no result.
    /// </summary>
    internal class ModifyEditablePhoneBookEntryWorkItem : UserPhoneBookWorkItem
    {
        int m_EntryID;
        string m_Name;
        string m_Number;
        string m_SearchNumber;
        string m_Description;
        bool m_Hide;

        public ModifyEditablePhoneBookEntryWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, int EntryID, String Name, String Number, String SearchNumber, String Descripion, bool Hide)
            : base(libManager, proxy)
        {
            m_EntryID = EntryID;
            m_Name = Name;
            m_Number = Number;
            m_SearchNumber = SearchNumber;
            m_Description = Descripion;
            m_Hide = Hide;
        }

        protected override void _SendRequest()
        {
            m_Proxy.modifyEditablePhoneBookEntry(m_EntryID, m_Name, m_Number, m_SearchNumber, m_Description, m_Hide);
        }
    }

    /// <summary>
    /// Removes an entry by its ID only; nothing is returned.
    /// </summary>
    internal class DeleteEditablePhoneBookEntryWorkItem : UserPhoneBookWorkItem
    {
        int m_EntryID;

        public DeleteEditablePhoneBookEntryWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, int EntryID)
            : base(libManager, proxy)
        {
            m_EntryID = EntryID;
        }

        protected override void _SendRequest()
        {
            m_Proxy.deleteEditablePhoneBookEntry(m_EntryID);
        }
    }

    internal class HasRoleWorkItem : UserPhoneBookWorkItem
    {
        BuildInRoles m_Role;
        /// <summary>
        /// Defaults to false, so reading RetVal before the item has run looks the same as the role
        /// being absent.
        /// </summary>
        bool m_RetVal;

        public HasRoleWorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy, BuildInRoles Role)
            : base(libManager, proxy)
        {
            m_Role = Role;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.HasRole(m_Role);
        }

        public bool RetVal
        {
            get
            {
                return this.m_RetVal;
            }
        }
    }

    /// <summary>
    /// Wraps one GetPBXPhonebookElements2 call. The constructor stores four inputs, and eleven
    /// results come back at once: editable entries as the return value and the rest through out
    /// parameters.
    /// </summary>
    internal class GetPBXPhonebookElements2WorkItem : UserPhoneBookWorkItem
    {
	    int m_iUserID;
	    bool m_bAllEntries;
	    bool m_bStatus;
	    /// <summary>
	    /// Client timestamp sent with the request; the server's own timestamp comes back separately
	    /// in m_lServerTimeStamp.
	    /// </summary>
	    long m_lClientTimestamp;
	    TPBXEditablePhonebookEntryData[] m_EditableEntries;
	    TPBXPhonebookExternalNumberData[]  m_ExternalNumberEntries;
	    TPBXPhonebookInternalNumberData[]  m_InternalNumberEntries;
	    TPBXPhonebookPublicNumberData[]  m_PublicNumberEntries;
	    TPBXPhonebookUserData[]  m_UserEntries;
	    TPBXPhonebookGroupData[]  m_GroupEntries;
	    TPBXPhonebookSiteData[]  m_SiteEntries;
	    /// <summary>
	    /// IDs of deleted entries as the call reports them, exposed through aDeletedEntries.
	    /// </summary>
	    long[] m_aDeletedEntries;
	    TPBXPhonebookStatusEntry2[] m_aStatusEntries;
	    long m_lServerTimeStamp;
	    long m_lServerProcessRef;

        public GetPBXPhonebookElements2WorkItem(LibManager libManager, ALTALIXUserPhoneBookWse proxy
            , int iUserID
	        , bool bAllEntries
	        , bool bStatus
	        , long lClientTimestamp
            ) : base (libManager, proxy)
        {
            m_iUserID = iUserID;
            m_bAllEntries = bAllEntries;
            m_bStatus = bStatus;
            m_lClientTimestamp = lClientTimestamp;
        }

        /// <summary>
        /// Every result field is written by this single call. Before it runs, the arrays are null
        /// and the two longs are 0.
        /// </summary>
        protected override void _SendRequest()
        {
            m_EditableEntries = m_Proxy.GetPBXPhonebookElements2(m_iUserID, m_bAllEntries, m_bStatus, m_lClientTimestamp,
                out m_ExternalNumberEntries,  out m_InternalNumberEntries, out m_PublicNumberEntries, out m_UserEntries, out m_GroupEntries, out m_SiteEntries,
                out m_aDeletedEntries, out m_aStatusEntries,  out m_lServerTimeStamp,  out m_lServerProcessRef);
        }

        public TPBXPhonebookExternalNumberData[] ExternalNumberEntries
        {
            get { return m_ExternalNumberEntries; }
        }

        public TPBXEditablePhonebookEntryData[] EditableEntries
        {
            get { return m_EditableEntries; }
        }

        public TPBXPhonebookInternalNumberData[] InternalNumberEntries
        {
            get { return m_InternalNumberEntries;  }
        }

        public TPBXPhonebookPublicNumberData[] PublicNumberEntries
        {
            get { return m_PublicNumberEntries; }
        }

        public TPBXPhonebookUserData[] UserEntries
        {
            get { return m_UserEntries; }
        }

        public TPBXPhonebookGroupData[] GroupEntries
        {
            get { return m_GroupEntries; }
        }

        public TPBXPhonebookSiteData[] SiteEntries
        {
            get { return m_SiteEntries; }
        }

        public long[] aDeletedEntries
        {
            get { return m_aDeletedEntries; }
        }

        public TPBXPhonebookStatusEntry2[] aStatusEntries
        {
            get { return m_aStatusEntries; }
        }

        public long lServerTimestamp
        {
            get { return m_lServerTimeStamp; }
        }

        public long lServerProcessRef
        {
            get { return m_lServerProcessRef; }
        }
    }


}
