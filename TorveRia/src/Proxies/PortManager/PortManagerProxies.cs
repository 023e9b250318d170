/*
 * Wraps a transport record of four fields, each with its own is-null flag, in a proxy whose
 * setters clear the flag when a value is assigned. LocationPAPEntryCollection builds such proxies
 * from an array of transport records and stamps each one it receives with the collection's owning
 * PortEntry. CreateSortableFilterCollection copies the same proxy references into a
 * LocationPAPEntrySortableCollection. That list sorts them by one field with nulls first, and
 * implements IBindingList so a bound view can ask for a sort or a reset. Sorting the view reorders
 * only its own list, and the source collection keeps its order.
 */
using System;
using System.Collections;
using System.ComponentModel;

using TorveRia.WSPortManagerFacade;
using TorroTia;
using TorroTia.Data;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using System.Collections.Generic;
using static TorveRia.WSPortManagerFacade.TLocationPAPEnum;
using TLocationPAPEntry = TorveRia.WSPortManagerFacade.TLocationPAPEnum.TLocationPAPEntry;

namespace TorveRia.Proxies.PortManager
{
    public class LocationPAPEntry : SObject, IDisposable
    {
        internal TLocationPAPEntry m_TLocationPAPEntry;
        /// <summary>
        /// Owning PortEntry, written by LocationPAPEntryCollection when the entry is added or
        /// assigned by index, and cleared again by Dispose.
        /// </summary>
        internal PortEntry parentEntry = null;
        /// <summary>
        /// Marks all four fields null and sets the row id to Guid.Empty. That empty row id is what
        /// lets LocationPAPEntryCollection.Add accept the entry into a collection that has no
        /// parent entry.
        /// </summary>
        public LocationPAPEntry()
        {
            SetTransportObject(new TLocationPAPEntry());

            this.m_TLocationPAPEntry.m_PublicAccessPrefixID_Is_Null = true;
            this.m_TLocationPAPEntry.m_Prefix_Is_Null = true;
            this.m_TLocationPAPEntry.m_LocationID_Is_Null = true;
            this.m_TLocationPAPEntry.m_PortBundleID_Is_Null = true;

            this.m_TLocationPAPEntry.m_DataRowId = Guid.Empty;
            // Runs after the null flags are set, so an override that assigns starting values
            // through the setters clears those flags.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Adopts an existing transport record as it is, keeping its null flags and row id;
        /// LocationPAPEntryCollection uses it when building proxies from an array.
        /// </summary>
        internal LocationPAPEntry(TLocationPAPEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        internal virtual TLocationPAPEntry TLocationPAPEntry
        {
            get
            {
                return this.m_TLocationPAPEntry;
            }
        }
        public virtual PortEntry ParentEntry
        {
            get
            {
                return this.parentEntry;
            }
        }
        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Read-only here, as is PortBundleID: these two change only through the transport record
        /// passed in or through Clone. The getter returns the stored number even when the null flag
        /// is set, so check IsPublicAccessPrefixIDNull first.
        /// </summary>
        public virtual Int32 PublicAccessPrefixID
        {
            get
            {
                return this.m_TLocationPAPEntry.m_PublicAccessPrefixID;
            }
        }
        public virtual bool IsPublicAccessPrefixIDNull
        {
            get
            {
                return this.m_TLocationPAPEntry.m_PublicAccessPrefixID_Is_Null;
            }
        }

        public virtual string Prefix
        {
            get
            {
                return this.m_TLocationPAPEntry.m_Prefix;
            }
            // Null is rejected with SBaseException because null-ness is kept in the separate flag.
            // Any non-null string, including an empty one, clears m_Prefix_Is_Null.
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                this.m_TLocationPAPEntry.m_Prefix = value;
                this.m_TLocationPAPEntry.m_Prefix_Is_Null = false;
            }
        }
        public virtual bool IsPrefixNull
        {
            get
            {
                return this.m_TLocationPAPEntry.m_Prefix_Is_Null;
            }
        }

        public virtual Int32 LocationID
        {
            get
            {
                return this.m_TLocationPAPEntry.m_LocationID;
            }
            // Every Int32, 0 included, counts as a value, so assigning 0 still clears the null
            // flag.
            set
            {
                this.m_TLocationPAPEntry.m_LocationID = value;
                this.m_TLocationPAPEntry.m_LocationID_Is_Null = false;
            }
        }
        public virtual bool IsLocationIDNull
        {
            get
            {
                return this.m_TLocationPAPEntry.m_LocationID_Is_Null;
            }
        }

        public virtual Int32 PortBundleID
        {
            get
            {
                return this.m_TLocationPAPEntry.m_PortBundleID;
            }
        }

        public virtual bool IsPortBundleIDNull
        {
            get
            {
                return this.m_TLocationPAPEntry.m_PortBundleID_Is_Null;
            }
        }

        /// <summary>
        /// Replaces the backing record but leaves parentEntry as it was.
        /// </summary>
        internal virtual void SetTransportObject(TLocationPAPEntry TEntry)
        {
            this.m_TLocationPAPEntry = TEntry;
        }
        /// <summary>
        /// Copies Prefix and LocationID together with their null flags from entry.
        /// PublicAccessPrefixID, PortBundleID, the row id and parentEntry stay as they are on this
        /// entry.
        /// </summary>
        public virtual void ApplyData(LocationPAPEntry entry)
        {
            this.m_TLocationPAPEntry.m_Prefix_Is_Null = entry.m_TLocationPAPEntry.m_Prefix_Is_Null;
            this.m_TLocationPAPEntry.m_Prefix = entry.m_TLocationPAPEntry.m_Prefix;
            this.m_TLocationPAPEntry.m_LocationID_Is_Null = entry.m_TLocationPAPEntry.m_LocationID_Is_Null;
            this.m_TLocationPAPEntry.m_LocationID = entry.m_TLocationPAPEntry.m_LocationID;

        }
        /// <summary>
        /// Checks Prefix and then LocationID, and throws for the first one still flagged null; an
        /// entry with both null reports only Prefix. A fresh entry from the public constructor
        /// fails here until both setters have run.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (this.m_TLocationPAPEntry.m_Prefix_Is_Null)
                throw new SConfigDataException(SMessageResources.THE_FIELD_IS_NULLABLE,
                        new object[] { "Prefix" });


            if (this.m_TLocationPAPEntry.m_LocationID_Is_Null)
                throw new SConfigDataException(SMessageResources.THE_FIELD_IS_NULLABLE,
                        new object[] { "LocationID" });


        }
        public virtual void SetDefaultValues()
        {

        }
        /// <summary>
        /// Uses the SObjectID inherited from SObject rather than any field value.
        /// </summary>
        public override string ToString()
        {
            string result = "";

            result = (this.SObjectID).ToString();

            return result;
        }
        /// <summary>
        /// Starts from a new entry, so the copy gets its own transport record with a Guid.Empty row
        /// id and no parent. It then copies all four values and flags, including the two that
        /// ApplyData leaves alone.
        /// </summary>
        public virtual LocationPAPEntry Clone()
        {

            LocationPAPEntry clone = new LocationPAPEntry();

            clone.m_TLocationPAPEntry.m_PublicAccessPrefixID_Is_Null = this.m_TLocationPAPEntry.m_PublicAccessPrefixID_Is_Null;
            clone.m_TLocationPAPEntry.m_PublicAccessPrefixID = this.m_TLocationPAPEntry.m_PublicAccessPrefixID;

            clone.m_TLocationPAPEntry.m_Prefix_Is_Null = this.m_TLocationPAPEntry.m_Prefix_Is_Null;
            clone.m_TLocationPAPEntry.m_Prefix = this.m_TLocationPAPEntry.m_Prefix;

            clone.m_TLocationPAPEntry.m_LocationID_Is_Null = this.m_TLocationPAPEntry.m_LocationID_Is_Null;
            clone.m_TLocationPAPEntry.m_LocationID = this.m_TLocationPAPEntry.m_LocationID;

            clone.m_TLocationPAPEntry.m_PortBundleID_Is_Null = this.m_TLocationPAPEntry.m_PortBundleID_Is_Null;
            clone.m_TLocationPAPEntry.m_PortBundleID = this.m_TLocationPAPEntry.m_PortBundleID;

            return clone;
        }
        /// <summary>
        /// Writes one line per field in declaration order, with DBNULL when the flag is set. For
        /// example, a fresh entry with only Prefix = "9" gives PublicAccessPrefixID: DBNULL,
        /// Prefix: 9, LocationID: DBNULL, PortBundleID: DBNULL.
        /// </summary>
        public virtual string Verbose()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (this.m_TLocationPAPEntry.m_PublicAccessPrefixID_Is_Null)
                sb.AppendLine("PublicAccessPrefixID: DBNULL");
            else
                sb.AppendLine("PublicAccessPrefixID: " + this.m_TLocationPAPEntry.m_PublicAccessPrefixID.ToString());

            if (this.m_TLocationPAPEntry.m_Prefix_Is_Null)
                sb.AppendLine("Prefix: DBNULL");
            else
                sb.AppendLine("Prefix: " + this.m_TLocationPAPEntry.m_Prefix.ToString());

            if (this.m_TLocationPAPEntry.m_LocationID_Is_Null)
                sb.AppendLine("LocationID: DBNULL");
            else
                sb.AppendLine("LocationID: " + this.m_TLocationPAPEntry.m_LocationID.ToString());

            if (this.m_TLocationPAPEntry.m_PortBundleID_Is_Null)
                sb.AppendLine("PortBundleID: DBNULL");
            else
                sb.AppendLine("PortBundleID: " + this.m_TLocationPAPEntry.m_PortBundleID.ToString());

            return sb.ToString();
        }
        /// <summary>
        /// Detaches the entry from its parent and blanks the row id, which again lets it be added
        /// to a parentless collection. The field values stay readable afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            this.parentEntry = null;
            this.m_TLocationPAPEntry.m_DataRowId = Guid.Empty;
        }
        protected static STraceInfo ClassTrace
            = new STraceInfo(TraceModules.CLIENT_LIBRARY, typeof(LocationPAPEntry));
    }

    public class LocationPAPEntryCollection : SArrayListFacade
    {
        /// <summary>
        /// Copied onto each entry by Add and by the index setter; it stays null for collections
        /// made with the public constructor.
        /// </summary>
        private PortEntry parentEntry = null;

        public LocationPAPEntryCollection()
        { }

        /// <summary>
        /// parentEntry is assigned before the loop so that Add stamps it onto every proxy. If the
        /// parentEntry argument is null, any record with a non-empty row id makes Add throw.
        /// </summary>
        internal LocationPAPEntryCollection(PortEntry parentEntry, TorveRia.Proxies.PortManager.PortManagerFacade m_PortManagerFacade, TLocationPAPEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new LocationPAPEntry(tEntries[i]));
            }
        }


        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }

        public virtual LocationPAPEntry this[int Index]
        {
            get
            {
                return (LocationPAPEntry)this.getItem(Index);
            }
            // Stores through setItem and then stamps this collection's parent on the stored entry,
            // so an entry assigned by index gets the same parent as one passed to Add; this path
            // does not check the row id.
            set
            {
                this.setItem(Index, value);
                ((LocationPAPEntry)this.List[Index]).parentEntry = this.parentEntry;
            }
        }
        public virtual void Remove(LocationPAPEntry entry)
        {
            base.Remove((object)entry);
        }
        /// <summary>
        /// With no parent entry, only entries whose row id is Guid.Empty are accepted, such as
        /// those from the public constructor, Clone or Dispose. The entry's parentEntry is then
        /// overwritten, even if another collection had set it.
        /// </summary>
        public virtual void Add(LocationPAPEntry entry)
        {
            if (this.parentEntry == null && entry.m_TLocationPAPEntry.m_DataRowId != Guid.Empty)
                throw new SSystemCodeException(
                    "Adding entry to collection without enum reference is no allowed");
            entry.parentEntry = this.parentEntry;
            base.Add((object)entry);
        }

        /// <summary>
        /// Appends clones rather than the source entries, so the source entries keep their own
        /// parent and existing items here stay in place. Because clones have an empty row id, this
        /// also works when this collection has no parent.
        /// </summary>
        public virtual void CopyFrom(LocationPAPEntryCollection sourceCol)
        {
            LocationPAPEntryCollection clonedCol = new LocationPAPEntryCollection();

            for (int i = 0; i < sourceCol.Count; i++)
            {
                this.Add(sourceCol[i].Clone());
            }
        }
        public virtual LocationPAPEntry GetObjectByPrimaryKey()
        {
			string key = "";
            return ((LocationPAPEntry)base.GetObjectByKey(key));
        }
        public virtual bool ContainsObjectByPrimaryKey()
        {
			string key     = "";
            return base.ContainsObjectByKey(key);
        }
        

        /// <summary>
        /// The view holds the same entry objects, captured once here. Later Add or Remove calls on
        /// this collection reach the view only after FillFromPrimaryCollection is called on it.
        /// </summary>
        public virtual LocationPAPEntrySortableCollection CreateSortableFilterCollection()
        {
            return new LocationPAPEntrySortableCollection(this);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            LocationPAPEntry castedEntry = (LocationPAPEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            LocationPAPEntry castedEntry = (LocationPAPEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        /// <summary>
        /// Clears the items before dropping the parent, so any later Add falls under the parentless
        /// row-id rule.
        /// </summary>
        public virtual void Dispose()
        {
            this.Clear();
            this.parentEntry = null;
        }

        internal override object MonitorEnter(string methodName)
        {
            return null;
        }
        internal override void MonitorExit(object mutex)
        {
        }

        protected static STraceInfo ClassTrace
            = new STraceInfo(TraceModules.CLIENT_LIBRARY, typeof(LocationPAPEntryCollection));
    }
    public class LocationPAPEntrySortableCollection : List<LocationPAPEntry>, System.Collections.IList, System.ComponentModel.IBindingList
    {
        /// <summary>
        /// Member names must match the PropertyDescriptor names a binding passes in, because
        /// ApplySort matches them by string.
        /// </summary>
        public enum SortableAttributes
        {
            PublicAccessPrefixID,
            Prefix,
            LocationID,
            PortBundleID
        }
        #region Sorted property comparers
        public class PublicAccessPrefixIDComparer : System.Collections.Generic.Comparer<LocationPAPEntry>
        {
            /// <summary>
            /// A null value sorts before any value and two nulls compare equal, so ascending order
            /// gives, for example, null, 3, 7. The other three comparers follow the same rule.
            /// </summary>
            public override int Compare(LocationPAPEntry x, LocationPAPEntry y)
            {
                if (x.IsPublicAccessPrefixIDNull && y.IsPublicAccessPrefixIDNull)
                    return 0;
                if (x.IsPublicAccessPrefixIDNull)
                    return -1;
                if (y.IsPublicAccessPrefixIDNull)
                    return 1;

                return x.PublicAccessPrefixID.CompareTo(y.PublicAccessPrefixID);
            }
        }

        public class PrefixComparer : System.Collections.Generic.Comparer<LocationPAPEntry>
        {
            public override int Compare(LocationPAPEntry x, LocationPAPEntry y)
            {
                if (x.IsPrefixNull && y.IsPrefixNull)
                    return 0;
                if (x.IsPrefixNull)
                    return -1;
                if (y.IsPrefixNull)
                    return 1;

                // string.CompareTo compares by the current culture, not ordinally.
                return x.Prefix.CompareTo(y.Prefix);
            }
        }

        public class LocationIDComparer : System.Collections.Generic.Comparer<LocationPAPEntry>
        {
            public override int Compare(LocationPAPEntry x, LocationPAPEntry y)
            {
                if (x.IsLocationIDNull && y.IsLocationIDNull)
                    return 0;
                if (x.IsLocationIDNull)
                    return -1;
                if (y.IsLocationIDNull)
                    return 1;

                return x.LocationID.CompareTo(y.LocationID);
            }
        }

        public class PortBundleIDComparer : System.Collections.Generic.Comparer<LocationPAPEntry>
        {
            public override int Compare(LocationPAPEntry x, LocationPAPEntry y)
            {
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                if (x.IsPortBundleIDNull)
                    return -1;
                if (y.IsPortBundleIDNull)
                    return 1;

                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }
        #endregion
        //Properties
        public bool AllowEdit { get { return true; } }
        public bool AllowNew { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool IsSorted { get { return true; } }
        public ListSortDirection SortDirection { get { return m_SortDirection; } }
        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
        /// <summary>
        /// Reports no change notification, yet ApplySort and RemoveSort still raise Reset through
        /// ListChanged.
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return true; } }

        //attributes
        protected LocationPAPEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// One shared Reset event with index -1, raised after every sort change so that bound views
        /// reload the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Implemented explicitly and backed by onListChanged, so subscribers must go through an
        /// IBindingList reference.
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
        /// <summary>
        /// Without a source collection, FillFromPrimaryCollection and therefore RemoveSort leave
        /// this list empty, which discards entries added through AddNew.
        /// </summary>
        public LocationPAPEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal LocationPAPEntrySortableCollection(LocationPAPEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }


        /// <summary>
        /// Clears first, then copies references in the source's current order; RemoveSort relies on
        /// this to restore the unsorted order.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }

        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<LocationPAPEntry> cmp = null;
            if (sorting == SortableAttributes.PublicAccessPrefixID)
                cmp = new PublicAccessPrefixIDComparer();
            else if (sorting == SortableAttributes.Prefix)
                cmp = new PrefixComparer();
            else if (sorting == SortableAttributes.LocationID)
                cmp = new LocationIDComparer();
            else if (sorting == SortableAttributes.PortBundleID)
                cmp = new PortBundleIDComparer();

            // List.Sort is not stable, so entries with equal keys, including entries where both
            // values are null, may swap places.
            base.Sort(cmp);
        }
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Without a sort property, refills from the source to restore its order. Otherwise it
        /// sorts ascending by the enum member whose name equals the descriptor's Name
        /// (case-sensitive) and then reverses for Descending, giving for example 7, 3, null. A name
        /// that matches no member leaves the list unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            foreach (SortableAttributes attribute
                in Enum.GetValues(typeof(SortableAttributes)))
            {
                if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
                {
                    Sort(attribute);
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    break;
                }
            }
        }


        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds the entry only to this view, not to the source collection, so a later
        /// FillFromPrimaryCollection or RemoveSort drops it.
        /// </summary>
        public object AddNew()
        {
            LocationPAPEntry entry = new LocationPAPEntry();
            Add(entry);
            return entry;
        }

        /// <summary>
        /// Stores the property and direction before sorting so that the SortProperty and
        /// SortDirection getters report them, then raises Reset.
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
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source collection instead of
        /// sorting.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();

            OnListChanged(m_ResetEvent);
        }
    }
}
