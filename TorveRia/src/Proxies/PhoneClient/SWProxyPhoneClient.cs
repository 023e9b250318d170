using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ComponentModel;
using Newtonsoft.Json;

using TorveRia.WSPhoneClientFacade;
using TorroTia;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// The class UserPhoneCallbackRequestEntrySortableCollection is used for sorting an
    /// UserPhoneCallbackRequestPrimaryCollection. It is derived from a generic List of
    /// UserPhoneCallbackRequestEntry so it  has the same functionality as well.
    /// </summary>
    public class UserPhoneCallbackRequestEntrySortableCollection : List<UserPhoneCallbackRequestEntry>, IBindingList
    {

        #region properties

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        public bool IsSorted
        {
            // This always reports true, even when no sort property is set and the list is just in
            // primary order.
            get { return true; }
        }

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add    { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        #endregion

        #region fields

        /// <summary>
        /// Original collection to sort. Can be set to null, in which case clear the collection.
        /// </summary>
        protected UserPhoneCallbackRequestPrimaryCollection m_OrigCollection;

        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        PropertyDescriptor   m_SortPropertyDescriptor = null;
        ListSortDirection    m_SortDirection = ListSortDirection.Ascending;
        ListChangedEventHandler onListChanged = null;

        #endregion


        #region constructs

        /// <summary>
        /// Initializes a new instance of the <see  cref="UserPhoneCallbackRequestEntrySortableCollection"/> class.
        /// </summary>
        public UserPhoneCallbackRequestEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Constructs a sortable collection with its entries initially retrieved from an UserPhoneCallbackRequestPrimaryCollection.
        /// </summary>
        /// <param name="EntryCollection">
        /// An existing UserPhoneCallbackRequestPrimaryCollection to initialize fill this collection.
        /// </param>
        internal UserPhoneCallbackRequestEntrySortableCollection(UserPhoneCallbackRequestPrimaryCollection EntryCollection)
        {
            // The primary collection is stored before the fill happens, because
            // FillFromPrimaryCollection reads it.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #endregion

        #region methods

        /// <summary>
        /// Method to maintain functionality with primary UserPhoneCallbackRequestEntry collection.
        /// Clears this collection and refills it with all <see cref="UserPhoneCallbackRequestEntry"/> objects
        /// of the <see cref="UserPhoneCallbackRequestPrimaryCollection"/> that was used to initialize it.
        /// </summary>
		virtual public void FillFromPrimaryCollection()
        {
			// The list is cleared first, so when it is refilled the result does not contain
			// duplicates. The entries added back are the same object references that are held in
			// the primary collection.
			Clear();

            // When there is no primary collection, this leaves the list empty. That is also what
            // RemoveSort leaves behind for an instance built with the parameterless constructor.
            if (m_OrigCollection == null)
                return;

            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Sorts the list according to a field or attribute of UserPhoneCallbackRequestEntry.
        /// Possible values are in the SortableAttributes enumeration.
        /// </summary>
        /// <param name="sorting">
        /// A field of UserPhoneCallbackRequestEntry to sort after.
        /// This enumeration provides all possible values.
        /// </param>
        virtual public void Sort(SortableAttributes sorting)
        {
            // The comparer stays null only for a value outside the enum. In that case List.Sort
            // falls back to the default comparer for the entry type.
            IComparer<UserPhoneCallbackRequestEntry> comparer = null;
            if (sorting == SortableAttributes.IpPbxPhoneCallID)  comparer = new IpPbxPhoneCallIDComparer();

            else if (sorting == SortableAttributes.UserID)  comparer = new UserIDComparer();

            else if (sorting == SortableAttributes.State)  comparer = new StateComparer();

            else if (sorting == SortableAttributes.CalledNumber)  comparer = new CalledNumberComparer();

            else if (sorting == SortableAttributes.CalledName)  comparer = new CalledNameComparer();

            else if (sorting == SortableAttributes.CalledUserID)  comparer = new CalledUserIDComparer();

            else if (sorting == SortableAttributes.DateTime)  comparer = new DateTimeComparer();

            // List.Sort is not a stable sort. Entries that compare as equal, including entries
            // where both fields are null, can come out in any relative order.
            base.Sort(comparer);
        }

        /// <summary>
        /// Raises the OnListChanged event.
        /// </summary>
        /// <param name="ev">provides event arguments</param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Handlers are only called when at least one is attached through the explicit
            // IBindingList.ListChanged event.
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// When no sort property is set, the list is refilled from the primary collection. This
        /// puts it back in the primary order, and any entries added through AddNew are dropped.
        /// When a sort property is set, the current contents are sorted in place and are not
        /// refilled first.
        /// </summary>
        void ApplySort()
        {
            // use the original collection as starting point to apply the sort
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Each enum value, starting at 0 and counting up to DateTime, is turned into its name
            // and compared with the name of the sort property. A sort therefore applies only when
            // the property descriptor's Name is the same as an enum member name, with the same
            // case. If no member matches, the list keeps its current order and the reset event is
            // still raised.
            for (SortableAttributes i = 0; i <= SortableAttributes.DateTime; i++)
            {
                // This match depends on the enum member names being the same as the entry property
                // names that a data binding framework passes in as PropertyDescriptor.Name. If an
                // enum member is renamed, sorting by the property it stood for stops happening and
                // no error is reported.
                if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    // The entries are always sorted in ascending order and then reversed for a
                    // descending sort. The comparers put null fields first, so after the reverse
                    // those entries end up at the bottom.
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // reverse the sorted list
                        Reverse();
                    }
                    break;
                }
            }
        }

        #endregion

        #region IBindingList methods

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            UserPhoneCallbackRequestEntry entry = new UserPhoneCallbackRequestEntry();
            // The new entry is only added to this view and not to the primary collection. The next
            // time the view is refilled from the primary collection, the entry is dropped.
            base.Add(entry);
            return entry;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // The property and the direction are both stored before ApplySort runs, because
            // ApplySort reads both of them.
            m_SortPropertyDescriptor = property;
            m_SortDirection   = direction;
            ApplySort();
            // A Reset event with index -1 tells the bound controls to read the whole list again,
            // because the sort may have moved every item.
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // Clearing the sort property makes ApplySort refill the list in primary order, with no
            // sort applied.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion

        #region enums
        /// <summary>
        /// The sortable  attributes of the entry in the
        /// collection.
        /// </summary>
        public enum SortableAttributes
        {
            IpPbxPhoneCallID,
            UserID,
            State,
            CalledNumber,
            CalledName,
            CalledUserID,
            DateTime
        }
        #endregion

        #region Comparer
        public class IpPbxPhoneCallIDComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                // An entry whose field is null sorts before an entry that has a value, and two
                // null fields count as equal. Every comparer below follows this same rule for its
                // own field.
                if (x.IsIpPbxPhoneCallIDNull && y.IsIpPbxPhoneCallIDNull)
                {
                    return 0;
                }
                else if (x.IsIpPbxPhoneCallIDNull)
                {
                    return -1;
                }
                else if (y.IsIpPbxPhoneCallIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.IpPbxPhoneCallID.CompareTo(y.IpPbxPhoneCallID);
                }
            }
        }

        public class UserIDComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                {
                    return 0;
                }
                else if (x.IsUserIDNull)
                {
                    return -1;
                }
                else if (y.IsUserIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.UserID.CompareTo(y.UserID);
                }
            }
        }

        public class StateComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsStateNull && y.IsStateNull)
                {
                    return 0;
                }
                else if (x.IsStateNull)
                {
                    return -1;
                }
                else if (y.IsStateNull)
                {
                    return 1;
                }
                else
                {
                    return x.State.CompareTo(y.State);
                }
            }
        }

        public class CalledNumberComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsCalledNumberNull && y.IsCalledNumberNull)
                {
                    return 0;
                }
                else if (x.IsCalledNumberNull)
                {
                    return -1;
                }
                else if (y.IsCalledNumberNull)
                {
                    return 1;
                }
                else
                {
                    return x.CalledNumber.CompareTo(y.CalledNumber);
                }
            }
        }

        public class CalledNameComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsCalledNameNull && y.IsCalledNameNull)
                {
                    return 0;
                }
                else if (x.IsCalledNameNull)
                {
                    return -1;
                }
                else if (y.IsCalledNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.CalledName.CompareTo(y.CalledName);
                }
            }
        }

        public class CalledUserIDComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsCalledUserIDNull && y.IsCalledUserIDNull)
                {
                    return 0;
                }
                else if (x.IsCalledUserIDNull)
                {
                    return -1;
                }
                else if (y.IsCalledUserIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.CalledUserID.CompareTo(y.CalledUserID);
                }
            }
        }

        public class DateTimeComparer : Comparer<UserPhoneCallbackRequestEntry>
        {
            public override int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
            {
                if (x.IsDateTimeNull && y.IsDateTimeNull)
                {
                    return 0;
                }
                else if (x.IsDateTimeNull)
                {
                    return -1;
                }
                else if (y.IsDateTimeNull)
                {
                    return 1;
                }
                else
                {
                    // Entries are ordered by the DateTimeUTC value, but the null check looks at
                    // the DateTime field.
                    return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
                }
            }
        }
        #endregion

	}

	public class UserPhoneCallListPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// set to true if this class was filled from server entries
		/// </summary>
		internal bool valid;
		/// <summary>
		/// class constructor
		/// </summary>
		public UserPhoneCallListPrimaryCollection()
			: base()
		{
			valid = false;
		}
		/// <summary>
		/// called by the proxy object to initialize the primary list
		/// </summary>
		/// <param name="tEntries">A list of TUserPhoneCallListEntry objects.</param>
		internal UserPhoneCallListPrimaryCollection(TorveRia.WSPhoneClientFacade.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] tEntries)
			: base()
		{
			// Each server record is wrapped in its own UserPhoneCallListEntry, and the order of
			// the array is kept. The collection is only marked valid after every record has been
			// added.
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new UserPhoneCallListEntry(tEntries[i]));
			}
			// The valid flag is set to true only by this constructor, which builds the collection
			// from server entries. The public constructors leave it false.
			valid = true;
		}

		/// <summary>
	    /// class constructor
	    /// </summary>
		/// <param name="sync">if set then the method is synchronized</param> 
	    public UserPhoneCallListPrimaryCollection(bool sync)
			: base(sync)
	    {
		    valid = false;
	    }
	

		/// <summary>
		/// this is the number of the proxy
		/// </summary>
		virtual protected long ProxyNumber
        {
            get
			{
                return 0;
            }
        }

		/// <summary>
		/// shows if the collection is valid. This is intended for internal use only.
		/// </summary>
		virtual new public bool Valid
        {
            get
			{
                return valid;
            }
        }

		/// <summary>
		/// Gets or sets the <see cref="UserPhoneCallListEntry"/> at the given position of the <see cref="UserPhoneCallListPrimaryCollection"/>.
		/// Every entry is an object of the type <see cref="UserPhoneCallListEntry"/>.
		/// </summary>
        virtual public UserPhoneCallListEntry this[int Index]
        {
			get
			{
				return (UserPhoneCallListEntry)getItem(Index);
			}
			set
			{
				setItem(Index, value);
			}
        }

		/// <summary>
        /// Removes an entry from the collection.
        /// </summary>
        /// <param name="entry">the entry to remove from this collection</param>
        virtual public void Remove(UserPhoneCallListEntry entry)
        {
		    base.Remove(entry);
        }

		/// <summary>
        /// Adds another <see cref="UserPhoneCallListEntry"/> object to the <see cref="UserPhoneCallListPrimaryCollection"/>.
        /// </summary>
        /// <param name="entry">item to add to the collection</param>
        virtual public void Add(UserPhoneCallListEntry entry)
        {
		    base.Add(entry);
        }

		/// <summary>
        /// Adds a collection of <see cref="UserPhoneCallListEntry"/> objects to the <see cref="UserPhoneCallListPrimaryCollection"/>.
        /// </summary>
        /// <param name="Collection">the collection to add</param>
        virtual public void Add(UserPhoneCallListPrimaryCollection Collection)
        {
            // Each entry goes through the virtual Add, so an override of Add also applies to
            // entries added in bulk. The entries are added as the same references, not as copies.
            for (int i = 0; i < Collection.Count; i++)
                Add(Collection[i]);
        }

        /// <summary>
        /// Creates a sortable <see cref="UserPhoneCallListEntrySortableCollection"/> instance filled with the entries of this collection.
        /// </summary>
        /// <returns>This method always returns a valid object.</returns>
        virtual public UserPhoneCallListEntrySortableCollection CreateSortableFilterCollection()
        {
            // The view is filled once, when it is created. Entries added to this collection
            // afterwards only appear in the view after FillFromPrimaryCollection is called again.
            return new UserPhoneCallListEntrySortableCollection(this);
        }

		/// <summary>The primary key property of the <see cref="UserPhoneCallListPrimaryCollection"/> is <see cref="UserPhoneCallListEntry.IpPbxPhoneCallID"/>.
		/// Every entry is an object of the type <see cref="UserPhoneCallListEntry"/>.
		/// This method returns the <see cref="UserPhoneCallListEntry"/> designated by its primary key.
		/// </summary>
		/// <param name="IpPbxPhoneCallID">Primary key of type System.Int32</param>
		/// <returns>One entry of type <see cref="UserPhoneCallListEntry"/></returns>
		virtual public UserPhoneCallListEntry GetObjectByPrimaryKey(System.Int32 IpPbxPhoneCallID)
		{
			// The lookup key is the decimal string form of the call ID. For example, call ID 1234
			// is looked up under the key "1234".
			string KeyStr;
			KeyStr = "";
			KeyStr += IpPbxPhoneCallID.ToString();
			return (UserPhoneCallListEntry)GetObjectByKey(KeyStr);
		}

		/// <summary>The primary key consists of the properties <see cref="UserPhoneCallListEntry.IpPbxPhoneCallID"/>
		/// Every entry is an object of the type <see cref="UserPhoneCallListEntry"/>.
		/// This method allows to check, whether a certain entry is contained in the collection.
		/// </summary>
		/// <param name="IpPbxPhoneCallID">Primary key of type System.Int32</param>
		/// <returns>True, if the <see cref="UserPhoneCallListEntry"/> is contained in the collection. Otherwise, False.</returns>
		virtual public bool ContainsObjectByPrimaryKey(System.Int32 IpPbxPhoneCallID)
		{
			// The key is built the same way as in GetObjectByPrimaryKey, so the two methods agree
			// on which entries exist. For example, call ID 42 becomes the key "42".
			string KeyStr;
			KeyStr = "";
			KeyStr += IpPbxPhoneCallID.ToString();
			return ContainsObjectByKey(KeyStr);
		}

		/// <summary>
		/// for internal use
		/// </summary>
		/// <param name="entry">the entry to add to the primary key</param>
		internal override void AddToKeyDictionaries(object entry)
		{
			UserPhoneCallListEntry Entry = (UserPhoneCallListEntry)entry;   
		}


        /// <summary>
        /// Removes the entry given as a parameter from the key dictionaries. Client intern use only.
        /// </summary>
		/// <param name="entry">the entry to remove from the dictionaries</param>
        internal override void RemoveFromKeyDictionaries(object entry)
		{
			UserPhoneCallListEntry Entry = (UserPhoneCallListEntry)entry;   
		}

		/// <summary>
        /// Clears all keys. Client intern use only.
        /// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
        // This class maintains no child relations

	    #region tracing
	    /// <summary>
	    /// the trace object for this class
	    /// </summary>
	    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SW_PROXY, typeof(UserPhoneCallListPrimaryCollection));
	    #endregion
	}

	/// <summary>
	/// This class provides a sortable list of UserPhoneCallListEntry.
	/// The entries are copied from the <see cref="UserPhoneCallListPrimaryCollection"/> to this collection.
	/// </summary>
	public class UserPhoneCallListEntrySortableCollection : List<UserPhoneCallListEntry>, IBindingList
    {

        #region properties

        /// <summary>Implements IBindingList.AllowEdit; always true.</summary>
        public bool AllowEdit
        {
            get { return true; }
        }

		/// <summary>Implements IBindingList.AllowNew; always true.</summary>
        public bool AllowNew
        {
            get { return true; }
        }

        /// <summary>Implements IBindingList.AllowRemove; always true.</summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>Implements IBindingList.IsSorted; always true.</summary>
        public bool IsSorted
        {
            get { return true; }
        }

		/// <summary>Implements IBindingList.SortDirection.</summary>
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>Implements IBindingList.SortProperty.</summary>
        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

		/// <summary>Implements IBindingList.SupportsChangeNotification; always false.</summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        /// <summary>Implements IBindingList.SupportsSearching; always false.</summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

		/// <summary>Implements IBindingList.SupportsSorting; always true.</summary>
        public bool SupportsSorting
        {
            get { return true; }
        }

		/// <summary>Implements IBindingList.ListChanged.</summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add    { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        #endregion

        #region fields

        /// <summary>
        /// Original collection to sort. Can be set to null, in which case clear the collection.
        /// </summary>
        protected UserPhoneCallListPrimaryCollection m_OrigCollection;

        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        PropertyDescriptor   m_SortPropertyDescriptor = null;
        ListSortDirection    m_SortDirection = ListSortDirection.Ascending;
        ListChangedEventHandler onListChanged = null;

        #endregion


        #region constructs

        /// <summary>
        /// Initializes a new instance of the <see  cref="UserPhoneCallListEntrySortableCollection"/> class.
        /// </summary>
        public UserPhoneCallListEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Constructs a sortable collection with its entries initially retrieved from an UserPhoneCallListPrimaryCollection.
        /// </summary>
        /// <param name="EntryCollection">
        /// An existing UserPhoneCallListPrimaryCollection to initialize fill this collection.
        /// </param>
        internal UserPhoneCallListEntrySortableCollection(UserPhoneCallListPrimaryCollection EntryCollection)
        {
            // The primary collection is stored before the fill happens, because
            // FillFromPrimaryCollection reads it.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #endregion

        #region methods

        /// <summary>
        /// Method to maintain functionality with primary UserPhoneCallListEntry collection.
        /// Clears this collection and refills it with all <see cref="UserPhoneCallListEntry"/> objects
        /// of the <see cref="UserPhoneCallListPrimaryCollection"/> that was used to initialize it.
        /// </summary>
		virtual public void FillFromPrimaryCollection()
        {
			// The list is cleared first, so calling this again does not duplicate entries. The
			// entries added back are the same object references that are held in the primary
			// collection.
			Clear();

            if (m_OrigCollection == null)
                return;

            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Sorts the list according to a field or attribute of UserPhoneCallListEntry.
        /// Possible values are in the SortableAttributes enumeration.
        /// </summary>
        /// <param name="sorting">
        /// A field of UserPhoneCallListEntry to sort after.
        /// This enumeration provides all possible values.
        /// </param>
        virtual public void Sort(SortableAttributes sorting)
        {
            // The comparer stays null only for a value outside the enum. In that case List.Sort
            // falls back to the default comparer for the entry type.
            IComparer<UserPhoneCallListEntry> comparer = null;
            if (sorting == SortableAttributes.IpPbxPhoneCallID)  comparer = new IpPbxPhoneCallIDComparer();

            else if (sorting == SortableAttributes.UserID)  comparer = new UserIDComparer();

            else if (sorting == SortableAttributes.CallingNumber)  comparer = new CallingNumberComparer();

            else if (sorting == SortableAttributes.CallingName)  comparer = new CallingNameComparer();

            else if (sorting == SortableAttributes.State)  comparer = new StateComparer();

            else if (sorting == SortableAttributes.DateTime)  comparer = new DateTimeComparer();

            else if (sorting == SortableAttributes.Viewed)  comparer = new ViewedComparer();

            else if (sorting == SortableAttributes.CallbackState)  comparer = new CallbackStateComparer();

            else if (sorting == SortableAttributes.CalledNumber)  comparer = new CalledNumberComparer();

            else if (sorting == SortableAttributes.CalledName)  comparer = new CalledNameComparer();

            else if (sorting == SortableAttributes.ConnectedName)  comparer = new ConnectedNameComparer();

            else if (sorting == SortableAttributes.ConnectedNumber)  comparer = new ConnectedNumberComparer();

            else if (sorting == SortableAttributes.StartTime)  comparer = new StartTimeComparer();

            else if (sorting == SortableAttributes.EndTime)  comparer = new EndTimeComparer();

            // List.Sort is not a stable sort. Entries that compare as equal, for example where
            // both fields are null, can change their relative order from one sort to the next.
            base.Sort(comparer);
        }

        /// <summary>
        /// Raises the OnListChanged event.
        /// </summary>
        /// <param name="ev">provides event arguments</param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// When no sort property is set, the list is refilled from the primary collection. This
        /// restores the primary order and throws away entries added only to this view, for example
        /// through AddNew. When a sort property is set, the entries already in the view are sorted
        /// in place.
        /// </summary>
        void ApplySort()
        {
            // use the original collection as starting point to apply the sort
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // This loop stops at EndTime, so it covers only the values from 0 up to EndTime. If a
            // new SortableAttributes member is added after EndTime, its sort is never applied
            // until this bound is moved. For that reason, new members have to be added before
            // EndTime, or the bound has to be changed.
            for (SortableAttributes i = 0; i <= SortableAttributes.EndTime; i++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    // The comparers only sort in ascending order, with null fields first. For a
                    // descending sort the list is reversed afterwards, so entries with null fields
                    // move to the end.
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // reverse the sorted list
                        Reverse();
                    }
                    break;
                }
            }
        }

        #endregion

        #region IBindingList methods

        /// <summary>Implements IBindingList.</summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            // The new entry is only added to this view and not to the primary collection. It
            // disappears the next time FillFromPrimaryCollection runs, which includes every
            // RemoveSort.
            UserPhoneCallListEntry entry = new UserPhoneCallListEntry();
            base.Add(entry);
            return entry;
        }

        /// <summary>Implements IBindingList.</summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection   = direction;
            ApplySort();
            // A Reset event with index -1 makes the bound controls reload the whole list, because
            // the sort may have moved every item.
            OnListChanged(m_ResetEvent);
        }

        /// <summary>Implements IBindingList.</summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>Implements IBindingList.</summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>Implements IBindingList.</summary>
        public void RemoveSort()
        {
            // Clearing the sort property makes ApplySort refill the list in primary order, with no
            // sort applied.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion

        #region enums
        /// <summary>
        /// The sortable  attributes of the entry in the
        /// collection.
        /// </summary>
        public enum SortableAttributes
        {
			/// <summary>
            /// sort attribute IpPbxPhoneCallID of an UserPhoneCallListPrimaryCollection
            /// </summary>
            IpPbxPhoneCallID,
            /// <summary>
            /// sort attribute UserID of an UserPhoneCallListPrimaryCollection
            /// </summary>
            UserID,
            /// <summary>
            /// sort attribute CallingNumber of an UserPhoneCallListPrimaryCollection
            /// </summary>
            CallingNumber,
            /// <summary>
            /// sort attribute CallingName of an UserPhoneCallListPrimaryCollection
            /// </summary>
            CallingName,
            /// <summary>
            /// sort attribute State of an UserPhoneCallListPrimaryCollection
            /// </summary>
            State,
            /// <summary>
            /// sort attribute DateTime of an UserPhoneCallListPrimaryCollection
            /// </summary>
            DateTime,
            /// <summary>
            /// sort attribute Viewed of an UserPhoneCallListPrimaryCollection
            /// </summary>
            Viewed,
            /// <summary>
            /// sort attribute CallbackState of an UserPhoneCallListPrimaryCollection
            /// </summary>
            CallbackState,
            /// <summary>
            /// sort attribute CalledNumber of an UserPhoneCallListPrimaryCollection
            /// </summary>
            CalledNumber,
            /// <summary>
            /// sort attribute CalledName of an UserPhoneCallListPrimaryCollection
            /// </summary>
            CalledName,
            /// <summary>
            /// sort attribute ConnectedName of an UserPhoneCallListPrimaryCollection
            /// </summary>
            ConnectedName,
            /// <summary>
            /// sort attribute ConnectedNumber of an UserPhoneCallListPrimaryCollection
            /// </summary>
            ConnectedNumber,
            /// <summary>
            /// sort attribute StartTime of an UserPhoneCallListPrimaryCollection
            /// </summary>
            StartTime,
            /// <summary>
            /// sort attribute EndTime of an UserPhoneCallListPrimaryCollection
            /// </summary>
            EndTime    }

        #endregion

        #region Comparer
		/// <summary>inner class to sort collection by field value</summary>
        public class IpPbxPhoneCallIDComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>compares two entries by field value</summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                // The same null rule applies to every comparer in this class. A null field sorts
                // before any value, two nulls count as equal, and the typed CompareTo is only
                // called when both fields are present.
                if (x.IsIpPbxPhoneCallIDNull && y.IsIpPbxPhoneCallIDNull)
                {
                    return 0;
                }
                else if (x.IsIpPbxPhoneCallIDNull)
                {
                    return -1;
                }
                else if (y.IsIpPbxPhoneCallIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.IpPbxPhoneCallID.CompareTo(y.IpPbxPhoneCallID);
                }
            }
        }

		/// <summary>
		/// inner class to sort collection by field value
		/// </summary>
        public class UserIDComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
			/// compares two entries by field value
			/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                {
                    return 0;
                }
                else if (x.IsUserIDNull)
                {
                    return -1;
                }
                else if (y.IsUserIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.UserID.CompareTo(y.UserID);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class CallingNumberComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsCallingNumberNull && y.IsCallingNumberNull)
                {
                    return 0;
                }
                else if (x.IsCallingNumberNull)
                {
                    return -1;
                }
                else if (y.IsCallingNumberNull)
                {
                    return 1;
                }
                else
                {
                    return x.CallingNumber.CompareTo(y.CallingNumber);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class CallingNameComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsCallingNameNull && y.IsCallingNameNull)
                {
                    return 0;
                }
                else if (x.IsCallingNameNull)
                {
                    return -1;
                }
                else if (y.IsCallingNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.CallingName.CompareTo(y.CallingName);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class StateComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
			/// compares two entries by field value
			/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsStateNull && y.IsStateNull)
                {
                    return 0;
                }
                else if (x.IsStateNull)
                {
                    return -1;
                }
                else if (y.IsStateNull)
                {
                    return 1;
                }
                else
                {
                    return x.State.CompareTo(y.State);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class DateTimeComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
			/// compares two entries by field value
			/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsDateTimeNull && y.IsDateTimeNull)
                {
                    return 0;
                }
                else if (x.IsDateTimeNull)
                {
                    return -1;
                }
                else if (y.IsDateTimeNull)
                {
                    return 1;
                }
                else
                {
                    // Entries are ordered by DateTimeUTC, but whether the field counts as null is
                    // decided by IsDateTimeNull.
                    return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class ViewedComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsViewedNull && y.IsViewedNull)
                {
                    return 0;
                }
                else if (x.IsViewedNull)
                {
                    return -1;
                }
                else if (y.IsViewedNull)
                {
                    return 1;
                }
                else
                {
                    return x.Viewed.CompareTo(y.Viewed);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class CallbackStateComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsCallbackStateNull && y.IsCallbackStateNull)
                {
                    return 0;
                }
                else if (x.IsCallbackStateNull)
                {
                    return -1;
                }
                else if (y.IsCallbackStateNull)
                {
                    return 1;
                }
                else
                {
                    return x.CallbackState.CompareTo(y.CallbackState);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class CalledNumberComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsCalledNumberNull && y.IsCalledNumberNull)
                {
                    return 0;
                }
                else if (x.IsCalledNumberNull)
                {
                    return -1;
                }
                else if (y.IsCalledNumberNull)
                {
                    return 1;
                }
                else
                {
                    return x.CalledNumber.CompareTo(y.CalledNumber);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class CalledNameComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsCalledNameNull && y.IsCalledNameNull)
                {
                    return 0;
                }
                else if (x.IsCalledNameNull)
                {
                    return -1;
                }
                else if (y.IsCalledNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.CalledName.CompareTo(y.CalledName);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class ConnectedNameComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsConnectedNameNull && y.IsConnectedNameNull)
                {
                    return 0;
                }
                else if (x.IsConnectedNameNull)
                {
                    return -1;
                }
                else if (y.IsConnectedNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.ConnectedName.CompareTo(y.ConnectedName);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class ConnectedNumberComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsConnectedNumberNull && y.IsConnectedNumberNull)
                {
                    return 0;
                }
                else if (x.IsConnectedNumberNull)
                {
                    return -1;
                }
                else if (y.IsConnectedNumberNull)
                {
                    return 1;
                }
                else
                {
                    return x.ConnectedNumber.CompareTo(y.ConnectedNumber);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class StartTimeComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsStartTimeNull && y.IsStartTimeNull)
                {
                    return 0;
                }
                else if (x.IsStartTimeNull)
                {
                    return -1;
                }
                else if (y.IsStartTimeNull)
                {
                    return 1;
                }
                else
                {
                    // Entries are ordered by StartTimeUTC, but whether the field counts as null is
                    // decided by IsStartTimeNull.
                    return x.StartTimeUTC.CompareTo(y.StartTimeUTC);
                }
            }
        }

		/// <summary>
        /// inner class to sort collection by field value
        /// </summary>
        public class EndTimeComparer : Comparer<UserPhoneCallListEntry>
        {
			/// <summary>
					/// compares two entries by field value
					/// </summary>
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if (x.IsEndTimeNull && y.IsEndTimeNull)
                {
                    return 0;
                }
                else if (x.IsEndTimeNull)
                {
                    return -1;
                }
                else if (y.IsEndTimeNull)
                {
                    return 1;
                }
                else
                {
                    // Entries are ordered by EndTimeUTC, but whether the field counts as null is
                    // decided by IsEndTimeNull.
                    return x.EndTimeUTC.CompareTo(y.EndTimeUTC);
                }
            }
        }
        #endregion

	}
}
