/*
 * Holds the role proxy types. RoleEnum and its base fetch and save role entries through a
 * RoleEnumClient service call context. They keep the entries in a RolePrimaryCollection owned by
 * the enum, and RoleEntrySortableCollection gives a sortable, bindable view over those entries.
 * The enum and its owned collection lock the same object, the enum, so their calls can nest
 * without blocking. Server round trips send the local entries and removed entries as a TRoleEnum
 * transport object. They rebuild the collection from the returned entries, reusing existing
 * RoleEntry objects that match by RoleID.
 */
using TorveRia.Data;
using TorveRia.WCF;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Collections;

namespace TorveRia.Proxies.Security
{
	///	<summary>
	///	Basisklasse für eine typsichere Auflistung von RoleEntry
	///	</summary>
	public class RolePrimaryCollection : SArrayList
	{
	
		/// <summary>
		/// True only for collections built with an owning enum; the public parameterless
		/// constructor leaves it false.
		/// </summary>
		internal bool							valid;

        /// <summary>
        /// The owning enum: it is the lock object for every guarded member and is stamped onto each
        /// entry added; null means the collection is unowned and takes no lock.
        /// </summary>
        internal RoleEnum ownerEnum;

		/// <summary>
		/// Initialises a new instance of the RolePrimaryCollection class
		/// </summary>
		public RolePrimaryCollection() : base()
		{
			// An unowned collection is reported as not valid, and its MonitorEnter returns null,
			// so none of its calls are locked.
			valid = false;
		}

        /// <summary>
		/// Initialises a new instance of the RolePrimaryCollection class
		/// </summary>
		internal RolePrimaryCollection(RoleEnum ownerEnum)
			: base()
		{
            // The owner must be set before any other member runs, because MonitorEnter reads it to
            // choose the lock.
            this.ownerEnum = ownerEnum;
			valid = true;
		}

        /// <summary>
        /// Takes the proxy number of the owning enum; an unowned collection reports 0.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (ownerEnum == null)
                {
                    return 0;
                }
                return ownerEnum.ProxyNumber;
            }
        }

        public virtual bool Valid
        {
            get
            {
                // Locks the owning enum (reentrant), so this read waits while an enum operation
                // such as Reload holds that lock.
                object mutex = MonitorEnter("Valid,Get");
                try
                {
                    return valid;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        ///	<summary>
        ///	Indexer ohne Typkonvertierung
        ///	</summary>
        public virtual RoleEntry this[int Index]
		{
			get
			{
                object mutex = MonitorEnter("this[int Index],Get");
                try
				{
					// Casts the stored object to RoleEntry; the guarded pattern means the caller
					// must not hold a different enum's lock to avoid waiting here.
					return (RoleEntry)getItem(Index);
				}
                finally
                {
                    MonitorExit(mutex);
                }
			}
			set
			{
                object mutex = MonitorEnter("this[int Index],Set");
                try
				{
					// Stores the value first and then stamps this collection's owner on the stored
					// entry, so an entry moved in by index belongs to this enum; in an unowned
					// collection the entry's enum becomes null.
					setItem(Index, value);
                    ((RoleEntry)List[Index]).m_RoleEnum = this.ownerEnum;
				}
                finally
                {
                    MonitorExit(mutex);
                }
			}
		}

        public virtual void Remove(RoleEntry entry)
        {
            object mutex = MonitorEnter("Remove");
            try
            {
                // Delegates to the base list removal under the owner's lock; this overload does
                // not touch the entry's m_RoleEnum reference.
                base.Remove(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Adds one entry under the owner's lock, enforcing the owner rule below and then taking
        /// ownership of the entry.
        /// </summary>
        public virtual void Add(RoleEntry entry)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                // Entries that already carry a DataRowId came from the server and must be owned by
                // an enum; only new local entries may live in an unowned collection.
                if (this.ownerEnum == null
                    && entry.m_TRoleEntry.m_DataRowId != Guid.Empty)
                {
                    // transport object has DataRowId, 
                    // but client local (new and non persistient) entry refers to ownerEnum.

                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                // Ownership is assigned only after the base add returns, so if the base add
                // throws, the entry keeps its previous enum reference.
                base.Add(entry);

                // For an unowned collection this sets the entry's enum to null; this is allowed
                // only for entries whose DataRowId is Guid.Empty, per the check above.
                entry.m_RoleEnum = this.ownerEnum;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Appends every entry of another collection by routing each one through Add(RoleEntry), so
        /// the owner check and the ownership stamp apply per entry.
        /// </summary>
        public virtual void Add(RolePrimaryCollection Collection)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                // Reading Count and the indexer of the source takes the source owner's lock inside
                // this collection's lock; an exception on entry i leaves entries 0..i-1 already
                // added.
                for (int i = 0; i < Collection.Count; i++)
                {
                    Add(Collection[i]);
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual RoleEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The sortable view is filled once here from the current entries; later changes to
                // this collection appear only after FillFromPrimaryCollection is called on the
                // view.
                return new RoleEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
		/// Lookup for RoleEntry object with specified primary keys
		/// </summary>
		public virtual RoleEntry GetObjectByPrimaryKey(int RoleID)
		{
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                // Builds the lookup key as the decimal text of RoleID, e.g. RoleID 42 gives key
                // "42"; ContainsObjectByPrimaryKey must build it the same way so both lookups
                // agree.
                string key = "";
                key += RoleID.ToString();
                return (RoleEntry)GetObjectByKey(key);
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        /// <summary>
		/// Returns if the collection contains an object with specified primary keys
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(int RoleID)
		{
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                string key = "";
                key += RoleID.ToString();

                // Uses the same key format as GetObjectByPrimaryKey, so a true result here means
                // that lookup can find the entry.
                return ContainsObjectByKey(key);
            }
            finally
            {
                MonitorExit(mutex);
            }
		}

        /// <summary>
        /// Called by RoleEnumBase.Update after an entry's transport object is replaced; here it
        /// casts the entry and adds nothing to any dictionary.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            RoleEntry _RoleEntry = (RoleEntry)entry;


        }

        /// <summary>
        /// Called by RoleEnumBase.Update before an entry's transport object is replaced; here it
        /// only casts the entry.
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            RoleEntry _RoleEntry = (RoleEntry)entry;


        }

        /// <summary>
        /// Overrides the base clear hook with no action of its own.
        /// </summary>
        internal override void ClearKeyDictionaries()
        {

        }

        /// <summary>
        /// Shares the enum's lock: every guarded member of this collection locks the owning enum,
        /// the same object RoleEnumBase.MonitorEnter locks, so nested calls between enum and
        /// collection reenter one monitor.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            object thisLock = this.ownerEnum;

            // With no owner, no lock is taken and null is returned, which MonitorExit treats as
            // nothing to release.
            if (thisLock == null)
            {
                return null;
            }

            // Monitor.Enter is reentrant for the same thread, so enum methods that already hold
            // this lock can call into the collection.
            System.Threading.Monitor.Enter(thisLock);

            return thisLock;
        }

        /// <summary>
        /// Releases only what MonitorEnter returned; a null mutex from an unowned collection is
        /// ignored, so every enter must be paired with exactly this exit.
        /// </summary>
        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
            {
                return;
            }
            System.Threading.Monitor.Exit(mutex);
        }

        /// <summary>
        /// Trace source shared by all RolePrimaryCollection instances.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ENUM_ENTRY, typeof(RolePrimaryCollection));
        }
} namespace TorveRia.Proxies.Security {
    
    
    
    ///	<summary>
    ///	Typsichere ObjectList um per SortDescriptor umsortiert zu werden.
    ///	</summary>
    public  class RoleEntrySortableCollection: System.Collections.Generic.List<RoleEntry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// A list over RoleEntry that implements IBindingList for data binding and supports sorting
        /// by the five SortableAttributes. The source collection is kept so that clearing the sort
        /// can refill the list in its original order.
        /// </summary>
        protected RolePrimaryCollection m_OrigCollection = null;
        /// <summary>
        /// Null means unsorted; ApplySort then refills from the primary collection instead of
        /// sorting.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Only read when a sort property is set; Descending reverses the ascending order after
        /// sorting.
        /// </summary>
        private System.ComponentModel.ListSortDirection m_SortDirection;
        
        /// <summary>
        /// Explicit IBindingList event; subscribers are kept in onListChanged and called by
        /// OnListChanged.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }
        
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        
        /// <summary>
        /// One reusable Reset notification (index -1) is raised after each sort change, telling
        /// bound controls to reread the whole list.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        /// <summary>
        /// A view built this way has no source, so FillFromPrimaryCollection and RemoveSort leave
        /// it empty.
        /// </summary>
        public RoleEntrySortableCollection()
        {
            m_OrigCollection = null;
        }
        
        internal RoleEntrySortableCollection(RolePrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Fills immediately so the view starts in the primary collection's order.
            this.FillFromPrimaryCollection();
        }

        /// <summary>
        /// The three Allow properties always return true; AddNew creates entries directly in this
        /// list.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }
        
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Always reports sorted, even before any ApplySort call.
        /// </summary>
        public bool IsSorted
        {
            get
            {
                return true;
            }
        }
        
        public System.ComponentModel.ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }
        
        public System.ComponentModel.PropertyDescriptor SortProperty
        {
            get
            {
                return this.m_SortPropertyDescriptor;
            }
        }
        
        /// <summary>
        /// Reports no change notification although the event exists; it fires only after ApplySort
        /// and RemoveSort.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get
            {
                return false;
            }
        }
        
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }
        
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }

        /// <summary>
		/// Leert die ObjectList und speichert Kopien der EntryObjekte in die Liste.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
            // Clears first, so a view with no source collection ends up empty rather than keeping
            // stale entries.
            this.Clear();
            if (m_OrigCollection == null) {
                return;
            }
            
            // Adds the same RoleEntry objects the primary collection returns, one by one through
            // its locked indexer; edits to an entry are visible through both lists.
            for (int i = 0; (i < m_OrigCollection.Count); i = (i + 1))
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
		/// Sortiert die Liste gemäß der übergebenen Sort-Bedingung.
		/// </summary>
		public virtual void Sort(RoleEntrySortableCollection.SortableAttributes sorting)
        {
            // Picks the comparer matching the requested attribute; each comparer orders entries
            // whose value is null before entries that have one.
            System.Collections.Generic.IComparer<RoleEntry> COM = null;
            if ((sorting == SortableAttributes.RoleID))
            {
                COM = new RoleIDComparer();
            }
            else
            {
                if ((sorting == SortableAttributes.Name))
                {
                    COM = new NameComparer();
                }
                else
                {
                    if ((sorting == SortableAttributes.DisplayName))
                    {
                        COM = new DisplayNameComparer();
                    }
                    else
                    {
                        if ((sorting == SortableAttributes.Description))
                        {
                            COM = new DescriptionComparer();
                        }
                        else
                        {
                            if ((sorting == SortableAttributes.Hidden))
                            {
                                COM = new HiddenComparer();
                            }
                        }
                    }
                }
            }
            // List.Sort is not stable, so entries with equal values may change their relative
            // order between sorts.
            base.Sort(COM);
        }
        
        /// <summary>
        /// Raises the event for current subscribers only; with none attached the call does nothing.
        /// </summary>
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
        {
            if ((this.onListChanged != null))
            {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Orders by RoleID with null RoleIDs first; e.g. nulls, then 3, then 7 for the values {7,
        /// null, 3}.
        /// </summary>
        public class RoleIDComparer : System.Collections.Generic.Comparer<RoleEntry>
        {
            /// <summary>
			/// <see cref="IComparer.Compare"/>
			/// </summary>
			public override int Compare(RoleEntry x, RoleEntry y)
            {
                // The null checks run before RoleID is read, so the value property is only read
                // when both entries have one.
                if ((x.IsRoleIDNull && y.IsRoleIDNull))
                {
                    return 0;
                }
                if (x.IsRoleIDNull)
                {
                    return -1;
                }
                if (y.IsRoleIDNull)
                {
                    return 1;
                }
                // Both values are present here, so the result is the plain numeric comparison.
                return x.RoleID.CompareTo(y.RoleID);
            }
        }
        
        /// <summary>
        /// Orders by Name, with entries whose Name is null placed first.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<RoleEntry>
        {
            /// <summary>
			/// <see cref="IComparer.Compare"/>
			/// </summary>
			public override int Compare(RoleEntry x, RoleEntry y)
            {
                if ((x.IsNameNull && y.IsNameNull))
                {
                    return 0;
                }
                if (x.IsNameNull)
                {
                    return -1;
                }
                if (y.IsNameNull)
                {
                    return 1;
                }
                // Uses string.CompareTo, which is culture sensitive, so the order can depend on
                // the current culture.
                return x.Name.CompareTo(y.Name);
            }
        }

        /// <summary>
        /// Orders by DisplayName, with null DisplayNames first and the same culture-sensitive
        /// string comparison as NameComparer.
        /// </summary>
        public class DisplayNameComparer : System.Collections.Generic.Comparer<RoleEntry>
        {
            /// <summary>
			/// <see cref="IComparer.Compare"/>
			/// </summary>
			public override int Compare(RoleEntry x, RoleEntry y)
            {
                if ((x.IsDisplayNameNull && y.IsDisplayNameNull))
                {
                    return 0;
                }
                if (x.IsDisplayNameNull)
                {
                    return -1;
                }
                if (y.IsDisplayNameNull)
                {
                    return 1;
                }
                return x.DisplayName.CompareTo(y.DisplayName);
            }
        }
        
        /// <summary>
        /// Orders by Description, with null Descriptions first and the same culture-sensitive
        /// string comparison as NameComparer.
        /// </summary>
        public class DescriptionComparer : System.Collections.Generic.Comparer<RoleEntry>
        {
            /// <summary>
			/// <see cref="IComparer.Compare"/>
			/// </summary>
			public override int Compare(RoleEntry x, RoleEntry y)
            {
                if ((x.IsDescriptionNull && y.IsDescriptionNull))
                {
                    return 0;
                }
                if (x.IsDescriptionNull)
                {
                    return -1;
                }
                if (y.IsDescriptionNull)
                {
                    return 1;
                }
                return x.Description.CompareTo(y.Description);
            }
        }
        
        /// <summary>
        /// Orders by Hidden, with null values first; for two present values the value type's own
        /// CompareTo decides.
        /// </summary>
        public class HiddenComparer : System.Collections.Generic.Comparer<RoleEntry>
        {
            /// <summary>
			/// <see cref="IComparer.Compare"/>
			/// </summary>
			public override int Compare(RoleEntry x, RoleEntry y)
            {
                if ((x.IsHiddenNull && y.IsHiddenNull))
                {
                    return 0;
                }
                if (x.IsHiddenNull)
                {
                    return -1;
                }
                if (y.IsHiddenNull)
                {
                    return 1;
                }
                return x.Hidden.CompareTo(y.Hidden);
            }
        }

        /// <summary>
        /// ApplySort loops over these members from RoleID through Hidden and matches their names to
        /// the bound property name, so each member must keep the exact name of a RoleEntry property
        /// and Hidden must stay last.
        /// </summary>
        public enum SortableAttributes
        {
            
            RoleID,
            
            Name,
            
            DisplayName,
            
            Description,
            
            Hidden,
        }

        /// <summary>
        /// Indexing is not provided; this member, Find and RemoveIndex throw
        /// NotImplementedException.
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds the new entry to this view only; it is not added to the primary collection, so an
        /// enum Update does not send it.
        /// </summary>
        public object AddNew()
        {
            RoleEntry entry = new RoleEntry();
            Add(entry);
            return entry;
        }

        /// <summary>
        /// Stores the property and direction before sorting because ApplySort reads both from the
        /// fields.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property; 
            this.m_SortDirection = direction; 
            this.ApplySort(); 
            // Raised after the list has been rebuilt, so bound controls reread the final order.
            this.OnListChanged(m_ResetEvent);
        }
        
        /// <summary>
        /// Either restores the source order (no property) or sorts by the matching attribute.
        /// </summary>
        private void ApplySort() 
        {
            if ((this.m_SortPropertyDescriptor == null))
            {
                // With no sort property the list is rebuilt from the primary collection, so a view
                // created from a collection returns to its original order.
                this.FillFromPrimaryCollection();
            }
            else
            {
                // Tries each attribute in enum order and stops at the first whose name equals the
                // property name; a property that matches no attribute leaves the list unchanged.
                for (SortableAttributes sorting = SortableAttributes.RoleID; (sorting <= SortableAttributes.Hidden); sorting++)
                {
                    // The match is exact and case sensitive: a property named "Name" selects
                    // SortableAttributes.Name, but "name" matches nothing.
                    if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                    {
                        this.Sort(sorting);
                        // Descending is ascending order reversed, so entries with null values move
                        // to the end; e.g. sorting RoleIDs {7, null, 3} descending gives 7, 3,
                        // null.
                        if ((this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending))
                        {
                            this.Reverse();    
                        }
                        return ;
                    }
                }
            }
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the property makes ApplySort refill from the primary collection, which discards
        /// any entries that were added only to this view.
        /// </summary>
        public void RemoveSort()
        {
            this.m_SortPropertyDescriptor = null; 
            this.ApplySort(); 
            this.OnListChanged(m_ResetEvent);
        }
    }
} namespace TorveRia.Proxies.Security {
    
    
    ///	<summary>
    ///	Local instance of Role
    ///	</summary>
    public  class RoleEntry : RoleEntryBase
    {
        /// <summary>
		/// Default ctor.
		/// </summary>
		public RoleEntry() : 
				base()
        {
        }

        /// <summary>
        /// Builds an entry bound to an enum from a server transport entry; the enum and
        /// transport-object handling is done by RoleEntryBase.
        /// </summary>
        internal RoleEntry(TorveRia.Proxies.Security.RoleEnum Enum, TorveRia.WSSecurity.TRoleEnum.TRoleEntry TEntry) : 
                base(Enum, TEntry)
        {
        }
    }
} namespace TorveRia.Proxies.Security {
    
    ///	<summary>
    ///	Local instance of Role
    ///	</summary>
    public class RoleEnum : RoleEnumBase
    {

        /// <summary>
        /// A RoleEnum created this way passes a null library manager to its base.
        /// </summary>
        public RoleEnum()
            : base(null)
        {
        }

        internal RoleEnum(LibManager libManager)
            : base(libManager)
        {
        }

        /// <summary>
        /// Service path relative to the base address, used by the SWCF base class to address the
        /// role service.
        /// </summary>
        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }

        /// <summary>
        /// Factory for the generated WCF client, called by the base proxy with its binding and
        /// endpoint.
        /// </summary>
        protected override TorveRia.WSSecurity.RoleEnumClient CreateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
        {
            return new TorveRia.WSSecurity.RoleEnumClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Static, so the pool limits apply to every RoleEnum in the process; both start at 0.
        /// </summary>
        public static int PoolMaxSize
        {
            get { return RoleEnum.m_PoolMaxSize; }
            set { RoleEnum.m_PoolMaxSize = value; }
        }

        public static int PoolMinSize
        {
            get { return RoleEnum.m_PoolMinSize; }
            set { RoleEnum.m_PoolMinSize = value; }
        }

        /// <summary>
        /// Uses a simple wait condition and allows the client to judge if the server is up and not blocked
        /// </summary>
        protected override void PingService(TorveRia.WSSecurity.RoleEnumClient client)
        {
            // A thrown fault here propagates to the caller of PingService.
            client.Ping();
        }

        /// <summary>
        /// Returns the Server Request Timeout. 
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(TorveRia.WSSecurity.RoleEnumClient client)
        {
            // Any failure is traced and answered with the library's minimum timeout instead of
            // propagating.
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // Passes the failure to SSoapException.getException for its handling; the
                // exception it returns is not thrown.
                TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                // Falls back to LibManager.MinRequestTimeout so a caller always gets a usable
                // timeout.
                return LibManager.MinRequestTimeout;
            }
        }
    
        /// <summary>
        /// Every service call below follows one pattern: take a call context, call the client, turn
        /// any exception into the library's SOAP exception, and release the context in finally.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                // The context is assigned inside the try, so if GetCallContext itself throws,
                // context stays null and finally releases nothing.
                context = GetCallContext(false);
                string[] nativeRet = context.m_Client.GetSupportedClientVersions();
                // Wraps the returned string array in an SStringList for callers.
                return new SStringList(nativeRet);
            }
            catch (Exception ex)
            {
                // Exceptions from the call are not swallowed; the converted exception is thrown.
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // The release runs on success and on failure, so the pooled context is always
                // handed back once obtained.
                if (context != null)
                {
                    context.Release();
                }
            }
        }
        
        /// <summary>
        /// Returns the server's numeric ID for the calling user, using the same context pattern.
        /// </summary>
        public Int32 GetCurrentUserID()
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                Int32 nativeRet = context.m_Client.GetCurrentUserID();
                return nativeRet;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Same context pattern; the service returns the name through an out parameter.
        /// </summary>
        public String GetCurrentUserName()
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                string nativeRet;
                // The name arrives through an out parameter rather than as a return value.
                context.m_Client.GetCurrentUserName(out nativeRet);
                return nativeRet;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Has no result; any version mismatch reported by the service reaches the caller as the
        /// converted exception.
        /// </summary>
        public void CheckVersion()
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                context.m_Client.CheckVersion();
                return ;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Asks the server whether the caller holds the given built-in role; the answer is not
        /// cached locally.
        /// </summary>
        public Boolean HasRole(WSSecurity.BuildInRoles eRole)
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                Boolean nativeRet = context.m_Client.HasRole(eRole);
                return nativeRet;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Returns the server's list of candidate IpPbx user names, wrapped as an SStringList.
        /// </summary>
        public SStringList GetPossibleIpPbxUserNames()
        {
            SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                string[] nativeRet = context.m_Client.GetPossibleIpPbxUserNames();
                return new SStringList(nativeRet);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        /// <summary>
        /// Clears all entries and resets CurIdx to -1 through Clear.
        /// </summary>
        public override void FreeForReuse()
        {
            this.Clear();
        }

        /// <summary>
        /// Replaces the collection with the entries the server returns for one RoleID.
        /// </summary>
        public void ExecuteFilter(int RoleID)
        {
            // The enum lock is held across the whole server round trip, so other threads using
            // this enum or its collection wait until the reload finishes.
            object mutex = MonitorEnter("ExecuteFilter");
            try
			{
                TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
                try
                {

					// The old entries are cleared before the call, so if the server call fails the
					// enum is left empty with CurIdx -1.
					this.Clear();
                    context = GetCallContext(false);
                    TorveRia.WSSecurity.TRoleEnum transportEnum = context.m_Client.getEnumByID(RoleID);

                    foreach (TorveRia.WSSecurity.TRoleEnum.TRoleEntry tentry in transportEnum.RoleEntries)
                    {
                        // New entries are built for the returned transport objects and added
                        // through RolePrimaryCollection.Add, which reenters the same lock and
                        // stamps this enum as owner.
                        this.objectList.Add(new RoleEntry(this, tentry));
                    }
                }
                catch (Exception ex)
                {
                    throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }

            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Executes the filter, which includes all entries
        /// </summary>
        public void ExecuteAllFilter(TorveRia.Data.OrderByList orderByList)
        {
            // Same flow as ExecuteFilter, but asks for all entries in the given order; orderByList
            // must not be null because it is converted before the call.
            object mutex = MonitorEnter("ExecuteAllFilter");
            try
			{
                TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
                try
                {
					this.Clear();
                    context = GetCallContext(false);
                    // The server applies the ordering, and entries are added in the order
                    // returned.
                    TorveRia.WSSecurity.TRoleEnum transportEnum = context.m_Client.getEnum(orderByList.ToWSSecurityTOrderBy());

                    foreach (TorveRia.WSSecurity.TRoleEnum.TRoleEntry tentry in transportEnum.RoleEntries)
                    {
                        this.objectList.Add(new RoleEntry(this, tentry));
                    }
                }
                catch (Exception ex)
                {
                    throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }

            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Path returned through m_BaseUrl; it is static and shared by all RoleEnum instances.
        /// </summary>
        private static string  ms_BaseURL = "ConfigDataStore/CRoleEnumImpl";
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;
    }
} namespace TorveRia.Proxies.Security {
    
    ///	<summary>
    ///	Local instance of Role
    ///	</summary>
    public abstract class RoleEnumBase: TorveRia.WCF.SWCFEnum<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>
    {
        /// <summary>
        /// The single entry collection of this enum; Update and Reload replace its contents through
        /// UpdateList rather than swapping the reference.
        /// </summary>
        protected RolePrimaryCollection objectList;
       
        /// <summary>
        /// Ctor
        /// </summary>
        public RoleEnumBase(LibManager libManager)
            : base(libManager)
        {
            // The collection is owned by this instance, so both share the enum as one lock; the
            // cast throws InvalidCastException for a subclass that is not a RoleEnum.
            this.objectList = new RolePrimaryCollection((RoleEnum)this);
        }
     	
		/// <summary>
		/// Gets the primary collection of entries
		/// </summary>
		public virtual RolePrimaryCollection PrimaryCollection
		{
			// Returns the live collection, not a copy; the lock covers only the read of the
			// reference, not later use of it.
			get
			{
				object mutex = MonitorEnter("PrimaryCollection,Get");
				try
				{
					return objectList;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

        /// <summary>
        /// Loads the orderBy assignments from the server once and caches them in the static field,
        /// then copies the cached list into this instance's orderByList.
        /// </summary>
        internal override void initOrderByList()
        {
            try
            {
                // Because _OrderByList is static, the first enum to call this fetches for all
                // instances; later calls make no server request.
                if (_OrderByList == null)
                {
                    TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
                    try
                    {
                        context = GetCallContext(false);
                        _OrderByList = new TorveRia.Data.OrderByList(context.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (context != null)
                        {
                            context.Release();
                        }
                    }
                }
                // Runs on every call, including cached ones, so each instance's orderByList points
                // at the shared list.
                orderByList = _OrderByList;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Gets the current object of enumeration. Throws Exception if current index is not valid.
        /// </summary>
        public virtual RoleEntry GetCurrentObject()
        {
            object mutex = MonitorEnter("GetCurrentObject");
            try
            {
                // CurIdx -1 means no MoveFirst/MoveNext has positioned the enum; the two branches
                // only differ in their message, depending on whether any entries exist.
                if ((CurIdx == -1)
                    && (this.objectList.Count > 0))
                {
                    throw new TorroTia.Exceptions.SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
                }
                else if ((CurIdx == -1)
                    && (this.objectList.Count == 0))
                {
                    throw new TorroTia.Exceptions.SBaseException("Enum not initialized. Enum contains no items.");
                }

                // Reads the entry at CurIdx through the collection's locked indexer.
                return this.objectList[CurIdx];
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        
        /// <summary>
        /// Saves entry remote and renews local entry with the transfer object which is returned from the server
        /// </summary>
        internal virtual void Update(RoleEntry entry, bool validateAndSave)
        {
            // Saves one entry on the server and replaces its transport object with the one the
            // server sends back.
            TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                TorveRia.WSSecurity.TRoleEnum.TRoleEntry tentry = entry.TRoleEntry;
                // Passed by ref, so tentry holds the server's version after the call.
                context.m_Client.updateEntry(ref tentry, validateAndSave);
                try
                {
                    // Removed from the key dictionaries before the transport object changes, so
                    // keys follow the new values; any failure here is ignored so the update can
                    // continue.
                    PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception) { }
                // Replaces the entry's transport object with the server's version.
                entry.SetTransportObject(tentry);
                try
                {
                    // Re-added after the transport object changes; failures are ignored, as for
                    // the removal above.
                    PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception) { }

            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }


        /// <summary>
        /// Returns existing entry or creates a new one
        /// </summary>
        protected virtual RoleEntry GetExistingEntry(TorveRia.WSSecurity.TRoleEnum.TRoleEntry tEntry)
        {
            // Maps a returned transport entry to a local RoleEntry so existing objects are reused
            // instead of duplicated.
            object mutex = MonitorEnter("GetExistingEntry");
            try
            {
                // Matches by m_RoleID through the collection's primary-key lookup; a match is
                // refreshed in place and returned.
                if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_RoleID))
                {
                    RoleEntry tmpEntry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_RoleID);
                    tmpEntry.SetTransportObject(tEntry);
                    return tmpEntry;
                }
                else
                {
                    // Without a key match, subclasses may supply an entry through this hook; the
                    // base returns null.
                    RoleEntry customExistingEntry = GetCustomExistingEntry(tEntry);

                    if (customExistingEntry != null)
                    {
                        // remove entry from Local collection and add again :)
                        PrimaryCollection.RemoveFromLocalCollection(customExistingEntry, false);
                        // A custom match is first taken out of the local collection and then
                        // refreshed with the server data.
                        customExistingEntry.SetTransportObject(tEntry);
                        return customExistingEntry;
                    }

                    // With no match of either kind, a fresh entry owned by this enum is built.
                    return new RoleEntry((RoleEnum)this, tEntry);
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Extension hook for GetExistingEntry; returning null makes the caller create a new entry.
        /// </summary>
        protected virtual RoleEntry GetCustomExistingEntry(TorveRia.WSSecurity.TRoleEnum.TRoleEntry tEntry)
        {
            object mutex = MonitorEnter("GetCustomExistingEntry");
            try
            {
                return null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        
        /// <summary>
        /// Update remote enumeration and processes the returned TransportObject into the collection
        /// </summary>
        public virtual void Update()
        {
            // Sends all local entries and removed entries to the server, then rebuilds the
            // collection from the server's reply.
            object mutex = MonitorEnter("Update");
            try
			{
                TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
                try
                {
                    context = GetCallContext(false);
                    // The transport arrays are sized from the current collection, so they must be
                    // filled in collection order with no gaps.
                    TorveRia.WSSecurity.TRoleEnum tEnum =  new TorveRia.WSSecurity.TRoleEnum();
                    tEnum.RoleEntries = new TorveRia.WSSecurity.TRoleEnum.TRoleEntry[this.objectList.Count];
                    // Removed entries are sent separately so the server can delete them; e.g. 3
                    // current and 1 removed entry give arrays of length 3 and 1.
                    tEnum.RoleDeletedEntries = new TorveRia.WSSecurity.TRoleEnum.TRoleEntry[this.objectList.RemovedObjects.Count];
                    for(int i=0; i < this.objectList.Count ;i++)
                    {
                        tEnum.RoleEntries[i] = this.objectList[i].m_TRoleEntry;
                        // Copies the entry's related transport collections into its transport
                        // object before it is sent.
                        RoleEntryBase.fillTransportObjectsCollections(tEnum.RoleEntries[i], this.objectList[i]);
                    }
                    for(int i=0; i<this.objectList.RemovedObjects.Count; i++)
                    {
                        tEnum.RoleDeletedEntries[i] = ((RoleEntry)this.objectList.RemovedObjects[i]).m_TRoleEntry;
                    }
                    
                    // Passed by ref; after the call tEnum holds the server's resulting entries.
                    context.m_Client.updateEnum(ref tEnum);
                    // A temporary collection owned by this enum, so Add in the loop below accepts
                    // server entries that carry a DataRowId.
                    RolePrimaryCollection tmpCollection = new RolePrimaryCollection((RoleEnum)this);
                    for(int i=0; i<tEnum.RoleEntries.Length ;i++)
                    {
                        // GetExistingEntry reuses the local object whose RoleID matches, so
                        // references held by callers stay current.
                        tmpCollection.Add(GetExistingEntry(tEnum.RoleEntries[i]));
                    }
                    // The collection takes over the rebuilt entry set through UpdateList.
                    this.objectList.UpdateList(tmpCollection);
                    // Detaches the temporary collection from the enum after its entries are handed
                    // over.
                    tmpCollection.ownerEnum = null;
                }
                catch (Exception ex)
                {
                    throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }

          }
            finally
            {
                MonitorExit(mutex);
            }
        }
        
        /// <summary>
        /// Reload remote enumeration and processes the returned TransportObject into the collection
        /// </summary>
        public virtual void Reload()
        {
            // Same round trip as Update but calls reloadEnum, sending the local state and
            // rebuilding the collection from the server's reply.
            object mutex = MonitorEnter("Reload");
            try
			{
                TorveRia.WCF.SWCFProxy<TorveRia.WSSecurity.RoleEnumClient, TorveRia.WSSecurity.IRoleEnum>.CallContext context = null;
                try
                {
                    context = GetCallContext(false);
                    TorveRia.WSSecurity.TRoleEnum tEnum =  new TorveRia.WSSecurity.TRoleEnum();
                    tEnum.RoleEntries = new TorveRia.WSSecurity.TRoleEnum.TRoleEntry[this.objectList.Count];
                    tEnum.RoleDeletedEntries = new TorveRia.WSSecurity.TRoleEnum.TRoleEntry[this.objectList.RemovedObjects.Count];
                    for(int i=0; i < this.objectList.Count ;i++)
                    {
                        tEnum.RoleEntries[i] = this.objectList[i].m_TRoleEntry;
                        RoleEntryBase.fillTransportObjectsCollections(tEnum.RoleEntries[i], this.objectList[i]);
                    }
                    for(int i=0; i<this.objectList.RemovedObjects.Count; i++)
                    {
                        tEnum.RoleDeletedEntries[i] = ((RoleEntry)this.objectList.RemovedObjects[i]).m_TRoleEntry;
                    }
                    // Created before the call; it is owned by this enum so Add accepts entries
                    // with a DataRowId.
                    RolePrimaryCollection tmpCollection = new RolePrimaryCollection((RoleEnum)this);
                    // Passed by ref; tEnum is replaced with the server's reloaded entries.
                    context.m_Client.reloadEnum(ref tEnum);
                    for(int i=0; i<tEnum.RoleEntries.Length ;i++)
                    {
                        tmpCollection.Add(GetExistingEntry(tEnum.RoleEntries[i]));
                    }
                    this.objectList.UpdateList(tmpCollection);
                    tmpCollection.ownerEnum = null;
                }
                catch (Exception ex)
                {
                    throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }

          }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
		/// <summary>
		/// Gets the count of all entries in the entry collection
		/// </summary>
		public override int Count()
		{
			// Reads the entry count under the enum lock.
			object mutex = MonitorEnter("Count");
			try
			{
				return objectList.Count;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		/// <summary>
		/// Entire collection of entries will be cleared
		/// </summary>
		public override void Clear()
		{
			// Clears the entries and resets the cursor together under one lock, so
			// GetCurrentObject cannot see a cleared list with an old index.
			object mutex = MonitorEnter("Clear");
			try
			{
				objectList.Clear();
				// -1 is the unpositioned cursor value that GetCurrentObject checks.
				CurIdx = -1;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

        /// <summary>
		/// Lookup for RoleEntry object with specified primary keys
		/// </summary>
		public virtual RoleEntry GetObjectByPrimaryKey(int RoleID)
		{
            // Delegates to the collection's lookup, which keys by the decimal text of RoleID.
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                return PrimaryCollection.GetObjectByPrimaryKey(RoleID);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

		///	<summary>
		///	Gets an collection of available orderBy assignments.
		///	</summary>
		public virtual TorveRia.Data.OrderByList GetOrderByList()
		{
			object mutex = MonitorEnter("GetOrderByList");
			try
			{
				// Loads the static list on first use; the cached instance is returned afterwards.
				this.initOrderByList();
				return _OrderByList;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
  
        /// <summary>
        /// The enum locks itself, which is the same object its owned collection locks, so enum and
        /// collection methods share one reentrant monitor.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // The cast throws InvalidCastException when this is not a RoleEnum.
            object thisLock = (RoleEnum)this;

            if (thisLock == null)
            {
                return null;
            }

            System.Threading.Monitor.Enter(thisLock);

            return thisLock;
        }

        /// <summary>
        /// A null mutex is ignored, matching MonitorEnter's null result.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if (mutex == null)
            {
                return;
            }
            System.Threading.Monitor.Exit(mutex);
       }
   
        /// <summary>
        /// Static cache shared by every instance; it is filled by the first successful
        /// initOrderByList call.
        /// </summary>
        protected static TorveRia.Data.OrderByList _OrderByList = null;
        /// <summary>
        /// Trace source shared by all enum instances and used for every converted service
        /// exception.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ENUM_ENTRY, typeof(RoleEnum));
    }
}
