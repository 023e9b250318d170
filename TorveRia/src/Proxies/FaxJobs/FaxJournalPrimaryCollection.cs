/*
 * Wraps fax journal entries from the WSFaxJob service in a keyed list built on SArrayListFacade,
 * and makes separate sortable copies for data binding. The internal constructor converts each
 * service entry into a FaxJournalEntry and marks the collection valid, while the public
 * constructors leave it invalid. CreateSortableFilterCollection copies the current entries into a
 * FaxJournalEntrySortableCollection that keeps a reference back to this collection. That copy
 * sorts for IBindingList by matching a property descriptor's name to a SortableAttributes member
 * and its comparer. Removing the sort refills the copy from the primary collection, which restores
 * the primary order and contents.
 */
using TorroTia.Tracing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxJournalPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// True only when the collection was built from service entries; both public constructors
		/// set it to false.
		/// </summary>
		internal bool valid;

		public FaxJournalPrimaryCollection() : base()
		{
			 valid = false;
		}

		/// <summary>
		/// A null array throws at tEntries.Length, and an empty array gives an empty collection
		/// that is still valid; each service entry is wrapped in a new FaxJournalEntry and added in
		/// array order.
		/// </summary>
		internal FaxJournalPrimaryCollection(WSFaxJob.TFaxJournalEnum.TFaxJournalEntry[] tEntries) : base()
		{
			for (int i = 0; i< tEntries.Length; i++)
				Add(new FaxJournalEntry(tEntries[i]));
			valid = true;
		}

		public FaxJournalPrimaryCollection(bool sync) : base(sync)
		{
			 valid = false;
		}

		protected virtual long ProxyNumber
		{
			get{ return 0; }
		}

		public virtual bool Valid
        {
            get{return valid;}
        }
        
        /// <summary>
        /// The getter casts whatever the base stores at Index to FaxJournalEntry.
        /// </summary>
        public virtual FaxJournalEntry this[int Index] 
		{
        	get{return (FaxJournalEntry) getItem(Index);}
            set{ setItem(Index, value);  }
        }


		public virtual void Remove(FaxJournalEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(FaxJournalEntry entry)
		{
			base.Add(entry);
		}

		/// <summary>
		/// Appends the other collection's entries one at a time in index order through
		/// Add(FaxJournalEntry); the valid flag is left unchanged.
		/// </summary>
		public virtual void Add(FaxJournalPrimaryCollection Collection)
		{
			for(int i = 0; i < Collection.Count; i++)
				Add(Collection[i]);
		}

		/// <summary>
		/// The sortable copy is filled once here, so later changes to this collection reach it only
		/// when FillFromPrimaryCollection runs again.
		/// </summary>
		public virtual FaxJournalEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxJournalEntrySortableCollection(this);
		}
              

		/// <summary>
		/// The key is the ID's decimal text, for example 42 becomes "42", passed to the base key
		/// lookup and cast back to FaxJournalEntry.
		/// </summary>
		public virtual FaxJournalEntry GetObjectByPrimaryKey(int JournalEntryID)
		{
			String tmp = "";
            tmp += JournalEntryID.ToString();
		    return (FaxJournalEntry)GetObjectByKey(tmp);
		}


		/// <summary>
		/// Builds the same text key as GetObjectByPrimaryKey, so both methods look up identical
		/// keys.
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(int JournalEntryID)
		{
			String tmp = "";
            tmp += JournalEntryID.ToString();
		   	return ContainsObjectByKey(tmp); 
		}

		/// <summary>
		/// Only casts the argument, so anything that is not a FaxJournalEntry throws
		/// InvalidCastException; no key dictionary is written here.
		/// </summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
            FaxJournalEntry tEntry = (FaxJournalEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(Object entry)
		{
		    FaxJournalEntry tEntry = (FaxJournalEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

        /// <summary>
        /// Declared with new, so it hides the base class's ClassTrace and records trace data for
        /// the CLIENT module under this type.
        /// </summary>
        protected new static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT, typeof(FaxJournalPrimaryCollection) );
	}


    /// <summary>
    /// A plain List copy of journal entries for binding; sorting and AddNew change only this list,
    /// never the primary collection.
    /// </summary>
    public class FaxJournalEntrySortableCollection: List<FaxJournalEntry>, IBindingList
    {
        #region IBindingList Interface implementation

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
            get { return true; }
        }

        event ListChangedEventHandler onListChanged;

        /// <summary>
        /// The explicit accessors drop null handlers, so onListChanged holds only real subscribers
        /// and OnListChanged can invoke it directly.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                if (value != null)
                    onListChanged += value;
            }
            remove
            {
                if (value != null)
                    onListChanged -= value;
            }
        }

        /// <summary>
        /// Set only by ApplySort(PropertyDescriptor, ListSortDirection); the default value is
        /// Ascending.
        /// </summary>
        private ListSortDirection m_SortDirection;

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        private PropertyDescriptor m_SortPropertyDescriptor;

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

        #endregion



        /// <summary>
        /// ApplySort matches these member names against PropertyDescriptor.Name with exact,
        /// case-sensitive text, so each name must equal the bound property name.
        /// </summary>
        public enum SortableAttributes
        {
            JournalEntryID = 0, JobID, Date, Direction, OwnerName, CallingNumber, CalledNumber, Status, Pages
        }

        public FaxJournalEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// One shared Reset notification with index -1 is reused for every sort change.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Keeps the source collection so a later RemoveSort can rebuild this list from it.
        /// </summary>
        internal FaxJournalEntrySortableCollection(FaxJournalPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        protected FaxJournalPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Clears first, so entries added here through AddNew are discarded; with no source
        /// collection the list simply stays empty.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
                Add(m_OrigCollection[i]);
        }

        #region Comparers for sorting



        /// <summary>
        /// Every comparer below uses the same rule: two nulls are equal, a null sorts before any
        /// value, otherwise the values' own CompareTo decides. For example IDs 5, null, 3 sort
        /// ascending to null, 3, 5.
        /// </summary>
        public class JournalEntryIDComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsJournalEntryIDNull && y.IsJournalEntryIDNull)
                    return 0;
                if (x.IsJournalEntryIDNull)
                    return -1;
                if (y.IsJournalEntryIDNull)
                    return 1;
                return x.JournalEntryID.CompareTo(y.JournalEntryID);
            }
        }



        public class JobIDComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsJobIDNull && y.IsJobIDNull)
                    return 0;
                if (x.IsJobIDNull)
                    return -1;
                if (y.IsJobIDNull)
                    return 1;
                return x.JobID.CompareTo(y.JobID);
            }
        }



        public class DateComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsDateNull && y.IsDateNull)
                    return 0;
                if (x.IsDateNull)
                    return -1;
                if (y.IsDateNull)
                    return 1;
                return x.Date.CompareTo(y.Date);
            }
        }



        public class DirectionComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsDirectionNull && y.IsDirectionNull)
                    return 0;
                if (x.IsDirectionNull)
                    return -1;
                if (y.IsDirectionNull)
                    return 1;
                return x.Direction.CompareTo(y.Direction);
            }
        }



        public class OwnerNameComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsOwnerNameNull && y.IsOwnerNameNull)
                    return 0;
                if (x.IsOwnerNameNull)
                    return -1;
                if (y.IsOwnerNameNull)
                    return 1;
                // Same null rule as JournalEntryIDComparer; non-null names are ordered by
                // OwnerName's own CompareTo.
                return x.OwnerName.CompareTo(y.OwnerName);
            }
        }



        public class CallingNumberComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsCallingNumberNull && y.IsCallingNumberNull)
                    return 0;
                if (x.IsCallingNumberNull)
                    return -1;
                if (y.IsCallingNumberNull)
                    return 1;
                return x.CallingNumber.CompareTo(y.CallingNumber);
            }
        }



        public class CalledNumberComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsCalledNumberNull && y.IsCalledNumberNull)
                    return 0;
                if (x.IsCalledNumberNull)
                    return -1;
                if (y.IsCalledNumberNull)
                    return 1;
                return x.CalledNumber.CompareTo(y.CalledNumber);
            }
        }



        public class StatusComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsStatusNull && y.IsStatusNull)
                    return 0;
                if (x.IsStatusNull)
                    return -1;
                if (y.IsStatusNull)
                    return 1;
                return x.Status.CompareTo(y.Status);
            }
        }



        public class PagesComparer : Comparer<FaxJournalEntry>
        {
            public override int Compare(FaxJournalEntry x, FaxJournalEntry y)
            {
                if (x.IsPagesNull && y.IsPagesNull)
                    return 0;
                if (x.IsPagesNull)
                    return -1;
                if (y.IsPagesNull)
                    return 1;
                // Same null rule; for example page counts 4, null, 2 sort to null, 2, 4.
                return x.Pages.CompareTo(y.Pages);
            }
        }


        #endregion

        /// <summary>
        /// A value outside the enum leaves comparer null, and List.Sort then uses the default
        /// comparer for FaxJournalEntry. List.Sort is not stable, so entries with equal keys may
        /// change relative order.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FaxJournalEntry> comparer = null;

            if (sorting == SortableAttributes.JournalEntryID)
                comparer = new JournalEntryIDComparer();
            else
            if (sorting == SortableAttributes.JobID)
                comparer = new JobIDComparer();
            else
            if (sorting == SortableAttributes.Date)
                comparer = new DateComparer();
            else
            if (sorting == SortableAttributes.Direction)
                comparer = new DirectionComparer();
            else
            if (sorting == SortableAttributes.OwnerName)
                comparer = new OwnerNameComparer();
            else
            if (sorting == SortableAttributes.CallingNumber)
                comparer = new CallingNumberComparer();
            else
            if (sorting == SortableAttributes.CalledNumber)
                comparer = new CalledNumberComparer();
            else
            if (sorting == SortableAttributes.Status)
                comparer = new StatusComparer();
            else
            if (sorting == SortableAttributes.Pages)
                comparer = new PagesComparer();
            base.Sort(comparer);
        }

        /// <summary>
        /// Raised only from ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort, both
        /// times with the shared Reset arguments.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// With no sort property the list is rebuilt in primary order. Otherwise it sorts
        /// ascending, then reverses for descending, so nulls end up last: pages 3, null, 1 become
        /// null, 1, 3, then 3, 1, null. An unmatched property name leaves the order unchanged.
        /// </summary>
        private  void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            foreach (SortableAttributes sorting in Enum.GetValues(typeof(SortableAttributes)))
                if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                {
                    Sort(sorting);
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    // Stops after the first matching name; enum names are unique, so at most one
                    // sort runs.
                    break;
                }
        }


        #region IBindingList extra methods implementation

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is appended to this copy only and is lost on the next refill from the
        /// primary collection.
        /// </summary>
        public object AddNew()
        {
            FaxJournalEntry entry = new FaxJournalEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// The descriptor and direction must be stored before ApplySort runs, because it reads both
        /// fields; the Reset event then tells bound views to reload the whole list.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Throws on every call; SupportsSearching reports false.
        /// </summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the primary collection, which
        /// restores the primary order and drops entries added only to this copy.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion

    }
}
