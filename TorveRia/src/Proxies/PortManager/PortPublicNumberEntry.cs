/*
 * Wraps a port public-number record held in a web-service transport object, and gives it
 * nullable-aware access, validation, copying and a text dump. Each value in the transport object
 * has a paired "_Is_Null" flag. Setters clear the flag, and validation, comparison and Verbose all
 * read it instead of the value. PortPublicNumberEntryCollection holds entries and stamps each one
 * with its owning PortEntry as it is added. PortPublicNumberEntrySortableCollection copies those
 * same entry references into a List so a data-binding consumer can sort them by any of the seven
 * attributes. Removing the sort refills the list from the source collection.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Text;


using System.ComponentModel;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortManager
{
    /// <summary>
    /// One public-number record. All data lives in the wrapped transport object, so replacing that
    /// object with SetTransportObject swaps every value and null flag at once.
    /// </summary>
    public class PortPublicNumberEntry : SObject,IDisposable
    {
        /// <summary>
        /// The transport object whose values and "_Is_Null" flags back every property. It is never
        /// null after either constructor runs, provided the internal constructor was given a
        /// non-null object.
        /// </summary>
        internal WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry m_TPortPublicNumberEntry;

        /// <summary>
        /// Owning port entry. The collection's Add and indexer setter assign it, and Dispose clears
        /// it.
        /// </summary>
        internal PortEntry parentEntry = null;

        #region Constructors

        /// <summary>
        /// Builds a blank record. Every null flag is set, so each property reads as unset until
        /// assigned, and the row id is Guid.Empty. Collection.Add relies on that empty row id to
        /// accept the entry into a collection that has no parent.
        /// </summary>
        public PortPublicNumberEntry()
        {
            SetTransportObject(new WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry());
            m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = true;
            m_TPortPublicNumberEntry.m_HidePublic_Is_Null = true;
            m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = true;
            m_TPortPublicNumberEntry.m_HideInternal_Is_Null = true;
            m_TPortPublicNumberEntry.m_UserID_Is_Null = true;
            m_TPortPublicNumberEntry.m_GroupID_Is_Null = true;
            m_TPortPublicNumberEntry.m_PortID_Is_Null = true;
            m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
            // Runs last so that overrides can assign values, which clear the null flags just set
            // above.
            SetDefaultValues();
        }

        

        /// <summary>
        /// Wraps a transport object received from the service as-is. Its null flags and row id are
        /// kept rather than reset, and SetDefaultValues is not called.
        /// </summary>
        internal PortPublicNumberEntry(WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
        {
            SetTransportObject(TEntry);
        }


        #endregion

        internal virtual WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry TPortPublicNumbersEntry
        {
            get { return m_TPortPublicNumberEntry; }
        }



        public virtual PortEntry ParentEntry
        {
            get { return parentEntry; }
        }

        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }



        #region Properties



        /// <summary>
        /// Setting this to null throws SBaseException. Any non-null value, including an empty
        /// string, marks the field as set.
        /// </summary>
        public virtual String PublicNumber
        {
            get
            {
                return m_TPortPublicNumberEntry.m_PublicNumber;
            }
            set
            {
                if(value==null)
                {
                    throw new  SBaseException("Use SetNull() Method");
                }
                m_TPortPublicNumberEntry.m_PublicNumber = value;
                m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = false;
            }
        }

        public virtual bool IsPublicNumberNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_PublicNumber_Is_Null;
            }
        }

        /// <summary>
        /// Has no SetNull counterpart here, so once assigned, the flag stays cleared unless
        /// ApplyData copies a set flag in from another entry.
        /// </summary>
        public virtual bool HidePublic
        {
            get
            {
                return m_TPortPublicNumberEntry.m_HidePublic;
            }
            set
            {
                m_TPortPublicNumberEntry.m_HidePublic = value;
                m_TPortPublicNumberEntry.m_HidePublic_Is_Null = false;
            }
        }

        public virtual bool IsHidePublicNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_HidePublic_Is_Null;
            }
        }

        public virtual String InternalNumber
        {
            get
            {
                return m_TPortPublicNumberEntry.m_InternalNumber;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortPublicNumberEntry.m_InternalNumber = value;
                m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = false;
            }
        }

        public virtual bool IsInternalNumberNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_InternalNumber_Is_Null;
            }
        }

        public virtual bool HideInternal
        {
            get
            {
                return m_TPortPublicNumberEntry.m_HideInternal;
            }
            set
            {
                m_TPortPublicNumberEntry.m_HideInternal = value;
                m_TPortPublicNumberEntry.m_HideInternal_Is_Null = false;
            }
        }

        public virtual bool IsHideInternalNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_HideInternal_Is_Null;
            }
        }

        /// <summary>
        /// UserID and GroupID are the only fields with SetNull methods, and ValidateNotNullMembers
        /// does not check either of them.
        /// </summary>
        public virtual Int32 UserID
        {
            get
            {
                return m_TPortPublicNumberEntry.m_UserID;
            }
            set
            {
                m_TPortPublicNumberEntry.m_UserID = value;
                m_TPortPublicNumberEntry.m_UserID_Is_Null = false;
            }
        }

        public virtual bool IsUserIDNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_UserID_Is_Null;
            }
        }

        public virtual Int32 GroupID
        {
            get
            {
                return m_TPortPublicNumberEntry.m_GroupID;
            }
            set
            {
                m_TPortPublicNumberEntry.m_GroupID = value;
                m_TPortPublicNumberEntry.m_GroupID_Is_Null = false;
            }
        }

        public virtual bool IsGroupIDNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_GroupID_Is_Null;
            }
        }

        public virtual Int32 PortID
        {
            get
            {
                return m_TPortPublicNumberEntry.m_PortID;
            }
            set    
            {
                m_TPortPublicNumberEntry.m_PortID = value;
                m_TPortPublicNumberEntry.m_PortID_Is_Null = false;
            }
        }

        public virtual bool IsPortIDNull
        {
            get
            {

                return m_TPortPublicNumberEntry.m_PortID_Is_Null;
            }
        }
        #endregion Properties

        /// <summary>
        /// Replaces the backing object reference. Any later property access reads and writes the
        /// new object.
        /// </summary>
        internal virtual void SetTransportObject(WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
        {
            this.m_TPortPublicNumberEntry = TEntry;
        }

        #region SetNull Methods

        /// <summary>
        /// Only raises the flag; the old UserID value stays in the transport object and is still
        /// returned by the UserID getter.
        /// </summary>
        public virtual void SetUserIDNull()
        {
            m_TPortPublicNumberEntry.m_UserID_Is_Null = true;
        }

        public virtual void SetGroupIDNull()
        {
            m_TPortPublicNumberEntry.m_GroupID_Is_Null = true;
        }
        #endregion SetNull Methods

        /// <summary>
        /// Copies every value together with its null flag from another entry, so null state travels
        /// with the data. The row id and parent are left untouched, so this entry keeps its
        /// identity. A null argument throws NullReferenceException on the first read.
        /// </summary>
        public virtual void ApplyData(PortPublicNumberEntry entry)
        {
            m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = entry.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null;
            m_TPortPublicNumberEntry.m_PublicNumber = entry.m_TPortPublicNumberEntry.m_PublicNumber;
            m_TPortPublicNumberEntry.m_HidePublic_Is_Null = entry.m_TPortPublicNumberEntry.m_HidePublic_Is_Null;
            m_TPortPublicNumberEntry.m_HidePublic = entry.m_TPortPublicNumberEntry.m_HidePublic;
            m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = entry.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null;
            m_TPortPublicNumberEntry.m_InternalNumber = entry.m_TPortPublicNumberEntry.m_InternalNumber;
            m_TPortPublicNumberEntry.m_HideInternal_Is_Null = entry.m_TPortPublicNumberEntry.m_HideInternal_Is_Null;
            m_TPortPublicNumberEntry.m_HideInternal = entry.m_TPortPublicNumberEntry.m_HideInternal;
            m_TPortPublicNumberEntry.m_UserID_Is_Null = entry.m_TPortPublicNumberEntry.m_UserID_Is_Null;
            m_TPortPublicNumberEntry.m_UserID = entry.m_TPortPublicNumberEntry.m_UserID;
            m_TPortPublicNumberEntry.m_GroupID_Is_Null = entry.m_TPortPublicNumberEntry.m_GroupID_Is_Null;
            m_TPortPublicNumberEntry.m_GroupID = entry.m_TPortPublicNumberEntry.m_GroupID;
            m_TPortPublicNumberEntry.m_PortID_Is_Null = entry.m_TPortPublicNumberEntry.m_PortID_Is_Null;
            m_TPortPublicNumberEntry.m_PortID = entry.m_TPortPublicNumberEntry.m_PortID;
        }

        /// <summary>
        /// Checks the required fields in a fixed order: PublicNumber, HidePublic, InternalNumber,
        /// HideInternal, then PortID. It throws SConfigDataException naming the first field still
        /// flagged null, so only one missing field is reported per call. For example, a blank entry
        /// with only PortID set fails on "PublicNumber".
        /// </summary>
        public virtual void ValidateNotNullMembers()
		{

            if (m_TPortPublicNumberEntry.m_PublicNumber_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigurationItemResourceNotSet,new object[]{"PublicNumber"});
			}


            if (m_TPortPublicNumberEntry.m_HidePublic_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigurationItemResourceNotSet,new object[]{"HidePublic"});
			}


            if (m_TPortPublicNumberEntry.m_InternalNumber_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigurationItemResourceNotSet,new object[]{"InternalNumber"});
			}


            if (m_TPortPublicNumberEntry.m_HideInternal_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigurationItemResourceNotSet,new object[]{"HideInternal"});
			}


            if (m_TPortPublicNumberEntry.m_PortID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigurationItemResourceNotSet,new object[]{"PortID"});
			}

		}

        /// <summary>
        /// Empty hook called at the end of the public constructor. Overrides run before any caller
        /// code touches the new entry.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }


        /// <summary>
        /// Identifies the entry by the SObjectID it gets from SObject rather than by any of its
        /// field values.
        /// </summary>
        public override string ToString()
        {
            string strObj = "";
            strObj = SObjectID.ToString();
            return strObj;
        }

        /// <summary>
        /// Produces a new entry through the public constructor and copies all seven values with
        /// their flags. The row id stays Guid.Empty and the parent stays null, so the copy can be
        /// added to a collection that has no parent without the Add check throwing.
        /// </summary>
        public virtual PortPublicNumberEntry Clone()
        {
            PortPublicNumberEntry entry = new PortPublicNumberEntry();
            entry.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null = this.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null;
            entry.m_TPortPublicNumberEntry.m_PublicNumber = this.m_TPortPublicNumberEntry.m_PublicNumber;
            entry.m_TPortPublicNumberEntry.m_HidePublic_Is_Null = this.m_TPortPublicNumberEntry.m_HidePublic_Is_Null;
            entry.m_TPortPublicNumberEntry.m_HidePublic = this.m_TPortPublicNumberEntry.m_HidePublic;
            entry.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null = this.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null;
            entry.m_TPortPublicNumberEntry.m_InternalNumber = this.m_TPortPublicNumberEntry.m_InternalNumber;
            entry.m_TPortPublicNumberEntry.m_HideInternal_Is_Null = this.m_TPortPublicNumberEntry.m_HideInternal_Is_Null;
            entry.m_TPortPublicNumberEntry.m_HideInternal = this.m_TPortPublicNumberEntry.m_HideInternal;
            entry.m_TPortPublicNumberEntry.m_UserID_Is_Null = this.m_TPortPublicNumberEntry.m_UserID_Is_Null;
            entry.m_TPortPublicNumberEntry.m_UserID = this.m_TPortPublicNumberEntry.m_UserID;
            entry.m_TPortPublicNumberEntry.m_GroupID_Is_Null = this.m_TPortPublicNumberEntry.m_GroupID_Is_Null;
            entry.m_TPortPublicNumberEntry.m_GroupID = this.m_TPortPublicNumberEntry.m_GroupID;
            entry.m_TPortPublicNumberEntry.m_PortID_Is_Null = this.m_TPortPublicNumberEntry.m_PortID_Is_Null;
            entry.m_TPortPublicNumberEntry.m_PortID = this.m_TPortPublicNumberEntry.m_PortID;
            return entry;
        }

        /// <summary>
        /// Writes one "Name: value" line per field, in declaration order, and prints "DBNULL" for
        /// any field whose null flag is set. Because the flag is tested first, a flagged string
        /// field is never dereferenced.
        /// </summary>
        public virtual string Verbose()
        {
            StringBuilder builder = new StringBuilder();

            #region Fill Member field output values
            if (this.m_TPortPublicNumberEntry.m_PublicNumber_Is_Null)
            {
                builder.AppendLine("PublicNumber: DBNULL");
            }
            else
            {
                builder.AppendLine("PublicNumber: " + this.m_TPortPublicNumberEntry.m_PublicNumber.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_HidePublic_Is_Null)
            {
                builder.AppendLine("HidePublic: DBNULL");
            }
            else
            {
                builder.AppendLine("HidePublic: " + this.m_TPortPublicNumberEntry.m_HidePublic.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_InternalNumber_Is_Null)
            {
                builder.AppendLine("InternalNumber: DBNULL");
            }
            else
            {
                builder.AppendLine("InternalNumber: " + this.m_TPortPublicNumberEntry.m_InternalNumber.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_HideInternal_Is_Null)
            {
                builder.AppendLine("HideInternal: DBNULL");
            }
            else
            {
                builder.AppendLine("HideInternal: " + this.m_TPortPublicNumberEntry.m_HideInternal.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_UserID_Is_Null)
            {
                builder.AppendLine("UserID: DBNULL");
            }
            else
            {
                builder.AppendLine("UserID: " + this.m_TPortPublicNumberEntry.m_UserID.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_GroupID_Is_Null)
            {
                builder.AppendLine("GroupID: DBNULL");
            }
            else
            {
                builder.AppendLine("GroupID: " + this.m_TPortPublicNumberEntry.m_GroupID.ToString());
            }
            if (this.m_TPortPublicNumberEntry.m_PortID_Is_Null)
            {
                builder.AppendLine("PortID: DBNULL");
            }
            else
            {
                builder.AppendLine("PortID: " + this.m_TPortPublicNumberEntry.m_PortID.ToString());
            }
            #endregion

            return builder.ToString();
        }
        /// <summary>
        /// Static trace descriptor for this type, registered under the client library trace module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibTrace, typeof(PortPublicNumberEntry));
        /// <summary>
        /// Detaches the entry from its parent and resets its row id to Guid.Empty. After that, the
        /// Add rule treats it like a newly built entry.
        /// </summary>
        public virtual void Dispose()
        {
            parentEntry = null;
            m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
        }
    }


    /// <summary>
    /// List of entries that belong to one PortEntry. Every entry that goes in through Add or the
    /// indexer setter gets this collection's parent assigned.
    /// </summary>
    public class  PortPublicNumberEntryCollection : SArrayListFacade
    {
        PortEntry parentEntry = null;

        public PortPublicNumberEntryCollection()
        {
        }
        /// <summary>
        /// Wraps each transport entry in order and adds it through Add. The parent is assigned
        /// first, so the row-id check in Add passes for entries loaded from the service. A null
        /// array throws on its Length.
        /// </summary>
        internal PortPublicNumberEntryCollection(
            PortEntry parentEntry,
            PortManagerFacade m_PortManagerFacade,
            WSPortManagerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new PortPublicNumberEntry(tEntries[i]));
            }
        }
        #region List stuff
        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }



        /// <summary>
        /// The setter stores the value through setItem and then overwrites that entry's parent with
        /// this collection's parent, matching what Add does.
        /// </summary>
        public virtual PortPublicNumberEntry this[int Index]
        {
            get
            {
                return (PortPublicNumberEntry)getItem(Index);
            }
            set
            {
                setItem(Index, value);
                ((PortPublicNumberEntry)(this.List[Index])).parentEntry = this.parentEntry;
            }
        }

        
        public virtual void Remove(PortPublicNumberEntry entry)
        {
            base.Remove(entry);
        }
        /// <summary>
        /// Rejects an entry that has a row id when this collection has no parent. Entries with
        /// Guid.Empty row ids, such as new entries and clones, are always accepted. The parent is
        /// assigned before the base add, so it is already set if the base add fails.
        /// </summary>
        public virtual void Add(PortPublicNumberEntry entry)
        {
            if (parentEntry == null && entry.m_TPortPublicNumberEntry.m_DataRowId != Guid.Empty)
            {
                throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            }
            entry.parentEntry = parentEntry;
            base.Add(entry);
        }
        /// <summary>
        /// Adds a clone of each source entry rather than the entry itself, so the two collections
        /// never share entry objects. Each clone gets this collection's parent through Add.
        /// </summary>
        public virtual void CopyFrom(PortPublicNumberEntryCollection sourceCol)
        {
            for (int i = 0; i < sourceCol.Count; i++)
            {
                Add(sourceCol[i].Clone());
            }
        }
        #endregion
        #region Key dependent methods
        public virtual PortPublicNumberEntry GetObjectByPrimaryKey()
        {
            string primaryKey = "";
            return (PortPublicNumberEntry)GetObjectByKey(primaryKey);
        }

        public virtual bool ContainsObjectByPrimaryKey()
        {
            string primaryKey = "";
            return ContainsObjectByKey(primaryKey);
        }


        #endregion key dependent
        #region Sortable collection creation
        /// <summary>
        /// Returns a sortable snapshot holding the same entry objects that are in this collection
        /// at the time of the call.
        /// </summary>
        public virtual PortPublicNumberEntrySortableCollection CreateSortableFilterCollection()
        {
            return new PortPublicNumberEntrySortableCollection(this);
        }
        #endregion Sortable collection creation
        #region Key dictionary stuff

        /// <summary>
        /// The key-dictionary overrides only cast the argument, so no key dictionary entries are
        /// kept for this type. A non-PortPublicNumberEntry argument throws InvalidCastException.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            PortPublicNumberEntry TEntry = (PortPublicNumberEntry)entry;

        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PortPublicNumberEntry TEntry = (PortPublicNumberEntry)entry;

        }
        internal override void ClearKeyDictionaries()
        {
        }

        #endregion
        /// <summary>
        /// Empties the list, then drops the parent reference, so entries added afterwards get a
        /// null parent.
        /// </summary>
        public virtual void Dispose()
        {
            Clear();
            parentEntry = null;
        }



        #region Old synchronization As long as the SArraqlist is not converted to a GenericList
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibTrace, typeof(PortPublicNumberEntryCollection));

        /// <summary>
        /// These overrides take no lock. MonitorEnter hands back null as the token and MonitorExit
        /// ignores it.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            return null;
        }

        internal override void MonitorExit(object mutex)
        {
        }
        #endregion
    }

    /// <summary>
    /// Data-binding view over a PortPublicNumberEntryCollection. It holds the same entry
    /// references, so edits to an entry show in both. Adding, removing or reordering items here
    /// does not change the source collection.
    /// </summary>
    public class PortPublicNumberEntrySortableCollection : System.Collections.Generic.List<PortPublicNumberEntry>, System.ComponentModel.IBindingList
    {
        #region Sortable Fields/Properties/Methods
        protected PortPublicNumberEntryCollection m_OrigCollection;

        public PortPublicNumberEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Keeps the source collection and copies its current entries in, preserving their order.
        /// </summary>
        internal PortPublicNumberEntrySortableCollection(PortPublicNumberEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();

        }

        #region IBindingList attributes and members
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;

        
        /// <summary>
        /// Explicit event implementation routed to the private delegate that OnListChanged raises.
        /// Only ApplySort and RemoveSort raise it, each with a Reset event.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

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

        /// <summary>
        /// Reports true even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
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


        /// <summary>
        /// False because adding, removing or editing items raises no ListChanged event. Only sort
        /// changes raise one.
        /// </summary>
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

        #endregion
        
        /// <summary>
        /// Clears the list and re-adds the source entries in their current order. With no source
        /// collection, as after the parameterless constructor, the list is simply left empty.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null)
            {
                return;
            }
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Picks the comparer matching the attribute and sorts in ascending order, with
        /// null-flagged entries first. A value outside the seven cases leaves the comparer null,
        /// and List&lt;T&gt;.Sort then uses the default comparer. List&lt;T&gt;.Sort is not stable,
        /// so entries with equal keys may change relative order.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PortPublicNumberEntry> newCompare = null;
            switch (sorting)
            {
                case SortableAttributes.PublicNumber:
                    newCompare = new PublicNumberComparer();
                    break;

                case SortableAttributes.HidePublic:
                    newCompare = new HidePublicComparer();
                    break;

                case SortableAttributes.InternalNumber:
                    newCompare = new InternalNumberComparer();
                    break;

                case SortableAttributes.HideInternal:
                    newCompare = new HideInternalComparer();
                    break;

                case SortableAttributes.UserID:
                    newCompare = new UserIDComparer();
                    break;

                case SortableAttributes.GroupID:
                    newCompare = new GroupIDComparer();
                    break;

                case SortableAttributes.PortID:
                    newCompare = new PortIDComparer();
                    break;


            }

            this.Sort(newCompare);
        }
        #endregion Sortable Fields/Properties/Methods

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// A single shared Reset event, with index -1, reused for every sort change.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// With no sort property, it refills from the source, which restores the source order and
        /// drops any items added here. Otherwise it matches the property name against each enum
        /// name from PublicNumber through PortID, which depends on those being the first and last
        /// members. On a match it sorts ascending and reverses for descending, so in descending
        /// order null-flagged entries come last. An unmatched name leaves the list as it is.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            for (SortableAttributes i = SortableAttributes.PublicNumber; i <= SortableAttributes.PortID; i++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    this.Sort(i);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    break;
                }
            }
        }


		public void AddIndex(PropertyDescriptor property)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Adds a blank entry to this list only. It is not in the source collection and has no
		/// parent, so RemoveSort or any other refill drops it.
		/// </summary>
		public object AddNew()
		{
			PortPublicNumberEntry entry = new PortPublicNumberEntry();
			this.Add(entry);
			return entry;
		}


		

		/// <summary>
		/// Stores the property and direction, re-sorts, then tells bound controls to reload. For
		/// example, a property named "PortID" with Descending sorts by PortID and reverses, giving
		/// values high to low with unset ports at the end.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}


        public int Find(PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
		}


		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the source, which discards the
		/// current order along with any additions or removals made on this list.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}



		/// <summary>
		/// The order and names of these members matter. ApplySort loops from PublicNumber to PortID
		/// and compares each name with the bound property name.
		/// </summary>
		public enum SortableAttributes
		{
			PublicNumber, HidePublic, InternalNumber, HideInternal, UserID, GroupID, PortID
		}

        #region Implementation of IComparer<X> for each Attribute
		/// <summary>
		/// Every comparer below follows the same rules: two null-flagged entries are equal, and a
		/// null-flagged entry sorts before a set one. Only when both are set are the values
		/// compared.
		/// </summary>
		public class PublicNumberComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsPublicNumberNull && y.IsPublicNumberNull)
				{
					return 0;
				}
				if (x.IsPublicNumberNull)
				{
					return -1;
				}
				if (y.IsPublicNumberNull)
				{
					return 1;
				}
				// Uses string.CompareTo, which compares using the current culture.
				return x.PublicNumber.CompareTo(y.PublicNumber);
			}
		}
		public class HidePublicComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsHidePublicNull && y.IsHidePublicNull)
				{
					return 0;
				}
				if (x.IsHidePublicNull)
				{
					return -1;
				}
				if (y.IsHidePublicNull)
				{
					return 1;
				}
				// Booleans compare with false before true, so after an ascending sort entries that
				// are not hidden come before hidden ones.
				return x.HidePublic.CompareTo(y.HidePublic);
			}
		}
		public class InternalNumberComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsInternalNumberNull && y.IsInternalNumberNull)
				{
					return 0;
				}
				if (x.IsInternalNumberNull)
				{
					return -1;
				}
				if (y.IsInternalNumberNull)
				{
					return 1;
				}
				return x.InternalNumber.CompareTo(y.InternalNumber);
			}
		}
		public class HideInternalComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsHideInternalNull && y.IsHideInternalNull)
				{
					return 0;
				}
				if (x.IsHideInternalNull)
				{
					return -1;
				}
				if (y.IsHideInternalNull)
				{
					return 1;
				}
				return x.HideInternal.CompareTo(y.HideInternal);
			}
		}
		public class UserIDComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)
				{
					return 0;
				}
				if (x.IsUserIDNull)
				{
					return -1;
				}
				if (y.IsUserIDNull)
				{
					return 1;
				}
				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class GroupIDComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsGroupIDNull && y.IsGroupIDNull)
				{
					return 0;
				}
				if (x.IsGroupIDNull)
				{
					return -1;
				}
				if (y.IsGroupIDNull)
				{
					return 1;
				}
				return x.GroupID.CompareTo(y.GroupID);
			}
		}
		public class PortIDComparer:Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsPortIDNull && y.IsPortIDNull)
				{
					return 0;
				}
				if (x.IsPortIDNull)
				{
					return -1;
				}
				if (y.IsPortIDNull)
				{
					return 1;
				}
				// Both ports are set here, so they compare as plain integers. For example, PortID
				// 3 against PortID 7 returns a negative value and 3 sorts first.
				return x.PortID.CompareTo(y.PortID);
			}
		}
        #endregion

    } 
}
