/*
 * Provides a List-based IBindingList view over a number-mapping primary collection, and a wrapper
 * around one number-owner transport record. The sortable collection copies the primary
 * collection's entries when it is built. When a binding client calls ApplySort, it sorts itself in
 * place by one of three fields. When the sort is removed, it refills from the primary collection
 * in that collection's order. Both paths raise a single Reset notification. The owner entry keeps
 * each value in a transport record next to a per-field null flag: getters read the value, IsXNull
 * properties read the flag, and the few setters write the value and clear the flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// List for sortable Number Mappings
    /// </summary>
    public class NumberMappingEntrySortableCollection : List<NumberMappingEntry>, IBindingList
    {
        /// <summary>
        /// Member names must equal the property descriptor names, because ApplySort compares
        /// m_SortPropertyDescriptor.Name with ToString() of each member.
        /// </summary>
        public enum SortableAttributes
        {
            InternalNumberID
            , InternalNumber
            , PublicNumber
        }

        /// <summary>
        /// We need a primary collection for features we are not able to implement in a sortable list 
        /// </summary>
        protected NumberMappingPrimaryCollection m_OrigCollection = null;

        #region Init 

        /// <summary>
        /// Default Constructor, to fullfil generic aspects
        /// </summary>
        public NumberMappingEntrySortableCollection()
            : base()
        {
            // With no primary collection, FillFromPrimaryCollection only clears, so RemoveSort or
            // ApplySort with a null property empties a collection built this way.
            m_OrigCollection = null;
        }

        /// <summary>
        /// Constructor, which copies the primary collection (not easy to use)
        /// </summary>
        /// <param name="EntryCollection"></param>
        internal NumberMappingEntrySortableCollection(NumberMappingPrimaryCollection EntryCollection)
            : base()
        {
            // The reference is kept so that removing the sort can rebuild the list in the primary
            // collection's order.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #endregion

        #region IBinding

        /// <summary>
        /// Is Editable 
        /// </summary>
        public bool AllowEdit
        {
            get { return true; }
        }

        /// <summary>
        /// Can add new 
        /// </summary>
        public bool AllowNew
        {
            get { return true; }
        }

        /// <summary>
        /// Can remove 
        /// </summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Is Sorted right away, because the items are inserted already sorted 
        /// </summary>
        public bool IsSorted
        {
            // Reported true even before any sort, while SortProperty is still null, so the primary
            // collection's order counts as the sorted state.
            get { return true; }
        }

        /// <summary>
        /// Direction of sort
        /// Currently only the last activated sort is stored 
        /// </summary>
        ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        /// <summary>
        /// Holds the direction from the last ApplySort only; RemoveSort leaves it unchanged.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>
        /// Property Descriptor for sort 
        /// If null initial state ist assumed to be sorted correctly 
        /// </summary> 
        PropertyDescriptor m_SortPropertyDescriptor = null;
        /// <summary>
        /// Null until ApplySort supplies a descriptor, and set back to null by RemoveSort.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Currently we do not support this 
        /// </summary>
        public bool SupportsChangeNotification
        {
            // Although this returns false, ApplySort and RemoveSort still raise ListChanged with a
            // Reset; adding or editing items raises nothing.
            get { return false; }
        }

        /// <summary>
        /// Search is not supported 
        /// </summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>
        /// This class supports sorting 
        /// </summary>
        public bool SupportsSorting
        {
            get { return true; }
        }

        /// <summary>
        /// Fill from primary source 
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first keeps repeated calls from appending another copy of the primary
            // entries; it also drops entries that exist only in this list, such as those from
            // AddNew.
            Clear();

            if (m_OrigCollection == null)
                return;

            // Copies by index, so the original order comes back; a primary order B, A, C is
            // restored as B, A, C after any sort.
            for (int i = 0; i < m_OrigCollection.Count; i++)
                Add(m_OrigCollection[i]);
        }
        #endregion

        #region Sorters 

        /// <summary>
        /// Entries whose InternalNumberID null flag is set sort before all others and compare equal
        /// to each other; otherwise the values' own CompareTo decides, so null, 5, null, 2 sorts to
        /// null, null, 2, 5.
        /// </summary>
        public class InternalNumberIDComparer : Comparer<NumberMappingEntry>
        {
            public override int Compare(NumberMappingEntry x, NumberMappingEntry y)
            {
                if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
                    return 0;
                if (x.IsInternalNumberIDNull)
                    return -1;
                if (y.IsInternalNumberIDNull)
                    return 1;
                return x.InternalNumberID.CompareTo(y.InternalNumberID);
            }
        }
        /// <summary>
        /// Same null-first rule as above, applied to InternalNumber.
        /// </summary>
        public class InternalNumberComparer : Comparer<NumberMappingEntry>
        {
            public override int Compare(NumberMappingEntry x, NumberMappingEntry y)
            {
                if (x.IsInternalNumberNull && y.IsInternalNumberNull)
                    return 0;
                if (x.IsInternalNumberNull)
                    return -1;
                if (y.IsInternalNumberNull)
                    return 1;
                return x.InternalNumber.CompareTo(y.InternalNumber);
            }
        }
        /// <summary>
        /// Same null-first rule, applied to PublicNumber.
        /// </summary>
        public class PublicNumberComparer : Comparer<NumberMappingEntry>
        {
            public override int Compare(NumberMappingEntry x, NumberMappingEntry y)
            {
                if (x.IsPublicNumberNull && y.IsPublicNumberNull)
                    return 0;
                if (x.IsPublicNumberNull)
                    return -1;
                if (y.IsPublicNumberNull)
                    return 1;
                return x.PublicNumber.CompareTo(y.PublicNumber);
            }
        }

        /// <summary>
        /// Sort this collection itself 
        /// </summary>
        /// <param name="sorting"></param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // If sorting matches none of the three branches, comparer stays null and
            // List.Sort(null) falls back to Comparer<NumberMappingEntry>.Default.
            IComparer<NumberMappingEntry> comparer = null;
            if (sorting == SortableAttributes.InternalNumberID)
                comparer = new InternalNumberIDComparer();
            else if (sorting == SortableAttributes.InternalNumber)
                comparer = new InternalNumberComparer();
            else if (sorting == SortableAttributes.PublicNumber)
                comparer = new PublicNumberComparer();
            // List.Sort is not stable, so entries that compare equal, such as two with null flags,
            // may swap places on each call.
            Sort(comparer);
        }

        /// <summary>
        /// Check if a list changedd event has to be fired 
        /// </summary>
        /// <param name="ev"></param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Handlers arrive only through the explicit IBindingList.ListChanged event; with no
            // subscriber nothing is raised.
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// A single Reset instance with index -1 is reused for every notification, because both
        /// sort paths replace the whole order.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Apply Sorting
        /// </summary>
        private void ApplySort()
        {
            // Reset to initial state when SortPropertyDescriptor is null
            if (m_SortPropertyDescriptor == null)
            {
                // A null descriptor means no sort: the list is rebuilt from the primary collection
                // rather than resorted.
                FillFromPrimaryCollection();
                return;
            }
            // Walks the members from InternalNumberID to PublicNumber, relying on their values
            // being contiguous. If no name matches, the order is left as it was, yet the
            // descriptor and direction stay stored.
            for (SortableAttributes i = SortableAttributes.InternalNumberID; i <= SortableAttributes.PublicNumber; ++i)
            {
                if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    // Descending is produced by sorting ascending and then reversing, so null-flag
                    // entries end up last; PublicNumber values null, 3, 1 become 3, 1, null.
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    break;
                }
            }
        }
        #endregion

        #region IBinding Implementation 
        public void AddIndex(PropertyDescriptor property)
        {
            // Throws on every call; no indexes are kept.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Add a new entry 
        /// </summary>
        /// <returns></returns> 
        public object AddNew()
        {
            // The new entry goes into this list only, not into the primary collection, so a later
            // refill drops it; no ListChanged is raised.
            NumberMappingEntry element = new NumberMappingEntry();
            Add(element);
            return element;
        }

        /// <summary>
        /// Sort action 
        /// </summary>
        /// <param name="property"></param>
        /// <param name="direction"></param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both fields are stored first because the private ApplySort reads only these two
            // fields.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // Reset is raised even when the descriptor matched no sortable field and the order did
            // not change.
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Not impelemtned ATM 
        /// </summary>
        /// <param name="property"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public int Find(PropertyDescriptor property, object key)
        {
            // Throws on every call; SupportsSearching returns false so binding clients do not rely
            // on it.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Not impelemtned ATM 
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
            // Throws on every call, like AddIndex.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Remove sort and apply reset, which causes a mess ATM 
        /// </summary>
        public void RemoveSort()
        {
            // Clearing the descriptor makes the private ApplySort refill from the primary
            // collection instead of sorting.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Member for physical event handling 
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Event notification handler 
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            // Explicit implementation, so subscribers need an IBindingList reference; add and
            // remove only combine into onListChanged.
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Stores the information about number owners in a Select action
    /// </summary>
    public class NumberOwnerListEntry : SObject, IDisposable
    {
        /// <summary>
        /// Builds a fresh transport record, sets all fourteen null flags and clears DataRowId.
        /// </summary>
        public NumberOwnerListEntry()
        {
            SetTransportObject(new TNumberOwnerListEnum.TNumberOwnerListEntry());
            m_TNumberOwnerListEntry.m_MatchType_Is_Null = true;
            m_TNumberOwnerListEntry.m_Position_Is_Null = true;
            m_TNumberOwnerListEntry.m_UserID_Is_Null = true;
            m_TNumberOwnerListEntry.m_CallingType_Is_Null = true;
            m_TNumberOwnerListEntry.m_CallingTimeout_Is_Null = true;
            m_TNumberOwnerListEntry.m_Number_Is_Null = true;
            m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null = true;
            m_TNumberOwnerListEntry.m_GroupID_Is_Null = true;
            m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = true;
            m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = true;
            m_TNumberOwnerListEntry.m_PortID_Is_Null = true;
            m_TNumberOwnerListEntry.m_IsMemCallAllowed_Is_Null = true;
            m_TNumberOwnerListEntry.m_Hops_Is_Null = true;
            m_TNumberOwnerListEntry.m_PortBundleID_Is_Null = true;
            m_TNumberOwnerListEntry.m_DataRowId = Guid.Empty;
            // Runs after the flags are set, so anything it assigns is not undone by them; it is
            // empty here but virtual.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps a record received from the server as is: its values and null flags are kept, and
        /// SetDefaultValues is not called.
        /// </summary>
        internal NumberOwnerListEntry(TNumberOwnerListEnum.TNumberOwnerListEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Every property, Clone, ApplyData, Verbose and Dispose read or write this record; only
        /// SetTransportObject assigns it.
        /// </summary>
        internal TNumberOwnerListEnum.TNumberOwnerListEntry m_TNumberOwnerListEntry;

        internal virtual TNumberOwnerListEnum.TNumberOwnerListEntry TNumberOwnerListEntry
        {
            get
            {
                return m_TNumberOwnerListEntry;
            }
        }

        protected virtual long ProxyNumber { get { return 0; } }
        #region Class Scope Attributes

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibProxiesIppbxServerModule, typeof(NumberOwnerListEntry));
        #endregion



        #region Public Attributes

        /// <summary>
        /// Getters return the stored value whether or not its null flag is set, so callers check
        /// the matching IsXNull property first; this one casts the raw value to InternalMatchType.
        /// </summary>
        public virtual InternalMatchType MatchType { get { return (InternalMatchType)m_TNumberOwnerListEntry.m_MatchType; } }

        public virtual Boolean IsMatchTypeNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_MatchType_Is_Null;
            }
        }

        public virtual int Position { get { return m_TNumberOwnerListEntry.m_Position; } }

        public virtual Boolean IsPositionNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_Position_Is_Null;
            }
        }

        /// <summary>
        /// One of only three writable fields, with InternalNumber and IsFaxNumber; writing clears
        /// the null flag, and SetUserIDNull sets it again.
        /// </summary>
        public virtual int UserID
        {
            get
            {
                return m_TNumberOwnerListEntry.m_UserID;
            }
            set
            {
                m_TNumberOwnerListEntry.m_UserID = value;
                m_TNumberOwnerListEntry.m_UserID_Is_Null = false;
            }
        }

        public virtual Boolean IsUserIDNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_UserID_Is_Null;
            }
        }

        /// <summary>
        /// The raw transport value is cast to GroupCallingType without a range check.
        /// </summary>
        public virtual GroupCallingType CallingType { get { return (GroupCallingType)m_TNumberOwnerListEntry.m_CallingType; } }

        public virtual Boolean IsCallingTypeNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_CallingType_Is_Null;
            }
        }

        public virtual int CallingTimeout { get { return m_TNumberOwnerListEntry.m_CallingTimeout; } }

        public virtual Boolean IsCallingTimeoutNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_CallingTimeout_Is_Null;
            }
        }

        public virtual string Number { get { return m_TNumberOwnerListEntry.m_Number; } }

        public virtual Boolean IsNumberNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_Number_Is_Null;
            }
        }

        public virtual Boolean NumberAccessGranted { get { return m_TNumberOwnerListEntry.m_NumberAccessGranted; } }

        public virtual Boolean IsNumberAccessGrantedNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null;
            }
        }

        public virtual int GroupID { get { return m_TNumberOwnerListEntry.m_GroupID; } }

        public virtual Boolean IsGroupIDNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_GroupID_Is_Null;
            }
        }

        /// <summary>
        /// A null value is rejected with SBaseException; use SetInternalNumberNull instead, which
        /// sets only the flag. After setting "200" and then calling SetInternalNumberNull,
        /// InternalNumber still returns "200" while IsInternalNumberNull is true.
        /// </summary>
        public virtual string InternalNumber
        {
            get
            {
                return m_TNumberOwnerListEntry.m_InternalNumber;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                else
                {
                    m_TNumberOwnerListEntry.m_InternalNumber = value;
                    m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = false;
                }
            }
        }

        public virtual Boolean IsInternalNumberNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_InternalNumber_Is_Null;
            }
        }
        public virtual Boolean IsFaxNumber
        {
            get
            {
                return m_TNumberOwnerListEntry.m_IsFaxNumber;
            }
            set
            {
                m_TNumberOwnerListEntry.m_IsFaxNumber = value;
                m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = false;
            }
        }

        public virtual Boolean IsIsFaxNumberNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null;
            }
        }

        public virtual int PortID { get { return m_TNumberOwnerListEntry.m_PortID; } }

        public virtual Boolean IsPortIDNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_PortID_Is_Null;
            }
        }

        public virtual Boolean IsMemCallAllowed { get { return m_TNumberOwnerListEntry.m_IsMemCallAllowed; } }

        public virtual Boolean IsIsMemCallAllowedNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_IsMemCallAllowed_Is_Null;
            }
        }

        public virtual int Hops { get { return m_TNumberOwnerListEntry.m_Hops; } }

        public virtual Boolean IsHopsNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_Hops_Is_Null;
            }
        }

        public virtual int PortBundleID { get { return m_TNumberOwnerListEntry.m_PortBundleID; } }

        public virtual Boolean IsPortBundleIDNull
        {
            get
            {
                return m_TNumberOwnerListEntry.m_PortBundleID_Is_Null;
            }
        }
        #endregion

        #region Substitutes For Null Members 

        /// <summary>
        /// Swaps the record reference only and touches no flags, which is why the public
        /// constructor sets them right after calling this.
        /// </summary>
        internal virtual void SetTransportObject(TNumberOwnerListEnum.TNumberOwnerListEntry TEntry)
        {
            m_TNumberOwnerListEntry = TEntry;
        }

        /// <summary>
        /// Only the flag changes; UserID keeps returning its previous value.
        /// </summary>
        public virtual void SetUserIDNull()
        {
            m_TNumberOwnerListEntry.m_UserID_Is_Null = true;
        }

        public virtual void SetInternalNumberNull()
        {
            m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = true;
        }

        public virtual void SetIsFaxNumberNull()
        {
            m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Copies just the three writable fields and their flags from entry, leaving this entry's
        /// read-only fields unchanged.
        /// </summary>
        public virtual void ApplyData(NumberOwnerListEntry entry)
        {
            m_TNumberOwnerListEntry.m_UserID_Is_Null = entry.m_TNumberOwnerListEntry.m_UserID_Is_Null;
            m_TNumberOwnerListEntry.m_UserID = entry.m_TNumberOwnerListEntry.m_UserID;
            m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = entry.m_TNumberOwnerListEntry.m_InternalNumber_Is_Null;
            m_TNumberOwnerListEntry.m_InternalNumber = entry.m_TNumberOwnerListEntry.m_InternalNumber;
            m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = entry.m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null;
            m_TNumberOwnerListEntry.m_IsFaxNumber = entry.m_TNumberOwnerListEntry.m_IsFaxNumber;
        }

        ///<summary>
        /// validates the data for some basic problems in the members
        /// this function does not do any database checking and does not guarantee to return valid data 
        /// this function changed the SEntryValidationStatus - enum
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
        }

        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Built from the base class's SObjectID, not from any field of the record.
        /// </summary>
        public override String ToString()
        {
            String ret = "";
            ret = SObjectID.ToString();
            return ret;
        }

        /// <summary>
        /// Starts from the public constructor, so every flag begins true and DataRowId is
        /// Guid.Empty. It then copies all fourteen value and flag pairs; DataRowId is not copied.
        /// </summary>
        public virtual NumberOwnerListEntry Clone()
        {
            NumberOwnerListEntry Entry = new NumberOwnerListEntry();
            Entry.m_TNumberOwnerListEntry.m_MatchType_Is_Null = m_TNumberOwnerListEntry.m_MatchType_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_MatchType = m_TNumberOwnerListEntry.m_MatchType;
            Entry.m_TNumberOwnerListEntry.m_Position_Is_Null = m_TNumberOwnerListEntry.m_Position_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_Position = m_TNumberOwnerListEntry.m_Position;
            Entry.m_TNumberOwnerListEntry.m_UserID_Is_Null = m_TNumberOwnerListEntry.m_UserID_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_UserID = m_TNumberOwnerListEntry.m_UserID;
            Entry.m_TNumberOwnerListEntry.m_CallingType_Is_Null = m_TNumberOwnerListEntry.m_CallingType_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_CallingType = m_TNumberOwnerListEntry.m_CallingType;
            Entry.m_TNumberOwnerListEntry.m_CallingTimeout_Is_Null = m_TNumberOwnerListEntry.m_CallingTimeout_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_CallingTimeout = m_TNumberOwnerListEntry.m_CallingTimeout;
            Entry.m_TNumberOwnerListEntry.m_Number_Is_Null = m_TNumberOwnerListEntry.m_Number_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_Number = m_TNumberOwnerListEntry.m_Number;
            Entry.m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null = m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_NumberAccessGranted = m_TNumberOwnerListEntry.m_NumberAccessGranted;
            Entry.m_TNumberOwnerListEntry.m_GroupID_Is_Null = m_TNumberOwnerListEntry.m_GroupID_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_GroupID = m_TNumberOwnerListEntry.m_GroupID;
            Entry.m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = m_TNumberOwnerListEntry.m_InternalNumber_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_InternalNumber = m_TNumberOwnerListEntry.m_InternalNumber;
            Entry.m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_IsFaxNumber = m_TNumberOwnerListEntry.m_IsFaxNumber;
            Entry.m_TNumberOwnerListEntry.m_PortID_Is_Null = m_TNumberOwnerListEntry.m_PortID_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_PortID = m_TNumberOwnerListEntry.m_PortID;
            Entry.m_TNumberOwnerListEntry.m_IsMemCallAllowed_Is_Null = m_TNumberOwnerListEntry.m_IsMemCallAllowed_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_IsMemCallAllowed = m_TNumberOwnerListEntry.m_IsMemCallAllowed;
            Entry.m_TNumberOwnerListEntry.m_Hops_Is_Null = m_TNumberOwnerListEntry.m_Hops_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_Hops = m_TNumberOwnerListEntry.m_Hops;
            Entry.m_TNumberOwnerListEntry.m_PortBundleID_Is_Null = m_TNumberOwnerListEntry.m_PortBundleID_Is_Null;
            Entry.m_TNumberOwnerListEntry.m_PortBundleID = m_TNumberOwnerListEntry.m_PortBundleID;
            return Entry;
        }

        /// <summary>
        /// Emits one line per field in declaration order, as "Name: value", or "Name: DBNULL" when
        /// the flag is set; the flag decides, not the value.
        /// </summary>
        public virtual String Verbose()
        {
            StringBuilder sb = new StringBuilder();
            if (m_TNumberOwnerListEntry.m_MatchType_Is_Null)
                sb.AppendLine("MatchType: DBNULL");
            else
                sb.AppendLine("MatchType: " + m_TNumberOwnerListEntry.m_MatchType.ToString());
            if (m_TNumberOwnerListEntry.m_Position_Is_Null)
                sb.AppendLine("Position: DBNULL");
            else
                sb.AppendLine("Position: " + m_TNumberOwnerListEntry.m_Position.ToString());
            if (m_TNumberOwnerListEntry.m_UserID_Is_Null)
                sb.AppendLine("UserID: DBNULL");
            else
                sb.AppendLine("UserID: " + m_TNumberOwnerListEntry.m_UserID.ToString());
            if (m_TNumberOwnerListEntry.m_CallingType_Is_Null)
                sb.AppendLine("CallingType: DBNULL");
            else
                sb.AppendLine("CallingType: " + m_TNumberOwnerListEntry.m_CallingType.ToString());
            if (m_TNumberOwnerListEntry.m_CallingTimeout_Is_Null)
                sb.AppendLine("CallingTimeout: DBNULL");
            else
                sb.AppendLine("CallingTimeout: " + m_TNumberOwnerListEntry.m_CallingTimeout.ToString());
            if (m_TNumberOwnerListEntry.m_Number_Is_Null)
                sb.AppendLine("Number: DBNULL");
            else
                sb.AppendLine("Number: " + m_TNumberOwnerListEntry.m_Number.ToString());
            if (m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null)
                sb.AppendLine("NumberAccessGranted: DBNULL");
            else
                sb.AppendLine("NumberAccessGranted: " + m_TNumberOwnerListEntry.m_NumberAccessGranted.ToString());
            if (m_TNumberOwnerListEntry.m_GroupID_Is_Null)
                sb.AppendLine("GroupID: DBNULL");
            else
                sb.AppendLine("GroupID: " + m_TNumberOwnerListEntry.m_GroupID.ToString());
            if (m_TNumberOwnerListEntry.m_InternalNumber_Is_Null)
                sb.AppendLine("InternalNumber: DBNULL");
            else
                sb.AppendLine("InternalNumber: " + m_TNumberOwnerListEntry.m_InternalNumber.ToString());
            if (m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null)
                sb.AppendLine("IsFaxNumber: DBNULL");
            else
                sb.AppendLine("IsFaxNumber: " + m_TNumberOwnerListEntry.m_IsFaxNumber.ToString());
            if (m_TNumberOwnerListEntry.m_PortID_Is_Null)
                sb.AppendLine("PortID: DBNULL");
            else
                sb.AppendLine("PortID: " + m_TNumberOwnerListEntry.m_PortID.ToString());
            if (m_TNumberOwnerListEntry.m_IsMemCallAllowed_Is_Null)
                sb.AppendLine("IsMemCallAllowed: DBNULL");
            else
                sb.AppendLine("IsMemCallAllowed: " + m_TNumberOwnerListEntry.m_IsMemCallAllowed.ToString());
            if (m_TNumberOwnerListEntry.m_Hops_Is_Null)
                sb.AppendLine("Hops: DBNULL");
            else
                sb.AppendLine("Hops: " + m_TNumberOwnerListEntry.m_Hops.ToString());
            if (m_TNumberOwnerListEntry.m_PortBundleID_Is_Null)
                sb.AppendLine("PortBundleID: DBNULL");
            else
                sb.AppendLine("PortBundleID: " + m_TNumberOwnerListEntry.m_PortBundleID.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Clears only DataRowId; the record and its values stay readable after Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            m_TNumberOwnerListEntry.m_DataRowId = Guid.Empty;
        }

        #endregion
    }
}
