/*
 * Keeps a sortable list of fax client archive view entries for data binding, copied by index from
 * an optional primary collection. ApplySort stores a property descriptor and direction, finds the
 * SortableAttributes member whose name equals the descriptor's name, sorts ascending with the
 * matching nested comparer, reverses for descending and raises a Reset ListChanged event.
 * RemoveSort clears the descriptor so the list is refilled in the primary collection's order. Only
 * JobID, SendReceiveTime and Status can be sorted, and each comparer ranks null-flagged entries
 * first.
 */
using TorroTia.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.FaxJobs
{
    public class FaxClientArchiveViewEntrySortableCollection : List<FaxClientArchiveViewEntry>, IBindingList, IList, ICollection, IEnumerable
    {
        #region event members
        /// <summary>
        /// Null until a handler is attached through the explicit IBindingList event below;
        /// OnListChanged checks it before raising.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        event ListChangedEventHandler IBindingList.ListChanged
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
        #endregion event members
        #region private members
        /// <summary>
        /// Shared Reset argument with index -1, telling listeners to reread the whole list after a
        /// sort or its removal.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion private members
        #region protected members
        /// <summary>
        /// Source for FillFromPrimaryCollection; null with the public constructor, so refills then
        /// leave the list empty.
        /// </summary>
        protected FaxClientArchiveViewPrimaryCollection m_OrigCollection;
        #endregion protected members
        #region constructors
        public FaxClientArchiveViewEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the primary entries immediately, so the list starts in the primary collection's
        /// order.
        /// </summary>
        internal FaxClientArchiveViewEntrySortableCollection(FaxClientArchiveViewPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion constructors
        #region public properties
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
            get { return true; }
        }

        public bool IsSorted
        {
            get { return true; }
        }

        /// <summary>
        /// Only read while a descriptor is set; RemoveSort does not reset it.
        /// </summary>
        ListSortDirection m_SortDirection;
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>
        /// Null means unsorted, which makes the private ApplySort refill rather than sort.
        /// </summary>
        PropertyDescriptor m_SortPropertyDescriptor;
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
        #endregion public properties
        #region public methods
        /// <summary>
        /// Clearing first keeps repeated refills from duplicating entries; each primary entry is
        /// then appended in index order.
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
        /// <summary>
        /// Maps the attribute to its comparer and sorts ascending with the unstable
        /// List&lt;T&gt;.Sort, so equal entries may change places.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FaxClientArchiveViewEntry> Comparer = null;
            if (sorting == SortableAttributes.JobID)
            {
                Comparer = new JobIDComparer();
            }
            else if (sorting == SortableAttributes.SendReceiveTime)
            {
                Comparer = new SendReceiveTimeComparer();
            }
            else if (sorting == SortableAttributes.Status)
            {
                Comparer = new StatusComparer();
            }
            // Calls the List<T>.Sort(IComparer<T>) overload; a value matching no branch leaves
            // Comparer null, and List<T>.Sort then uses Comparer<T>.Default.
            Sort(Comparer);
        }
        #endregion public methods
        #region protected methods
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }
        #endregion protected methods
        #region private methods
        /// <summary>
        /// Matches the descriptor's Name against each member's ToString text, case-sensitively;
        /// "Status" selects SortableAttributes.Status, and a name matching nothing leaves the order
        /// unchanged.
        /// </summary>
        void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            // The range depends on JobID being first and Status last in the enum.
            for (SortableAttributes sort = SortableAttributes.JobID; sort <= SortableAttributes.Status; sort++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(sort.ToString()))
                {
                    Sort(sort);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // Descending reverses the ascending result, so null-flagged entries move
                        // to the end: times T2, null, T1 sort to null, T1, T2, then become T2, T1,
                        // null.
                        Reverse();
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        #endregion private methods
        #region interface implementation IBindingList
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry goes into this list only, so a refill from the primary collection removes
        /// it.
        /// </summary>
        public object AddNew()
        {
            FaxClientArchiveViewEntry entry = new FaxClientArchiveViewEntry();
            Add(entry);
            return entry;
        }

        /// <summary>
        /// Sets both fields before sorting because the private ApplySort reads them; Reset is
        /// raised whether or not a member matched.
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
        /// With the descriptor cleared, ApplySort refills from the primary collection, restoring
        /// its order.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion interface implementation IBindingList.
        #region SortableAttributes Enumeration
        /// <summary>
        /// Names must match binding property names exactly because ApplySort compares them as text.
        /// </summary>
        public enum SortableAttributes
        {
            JobID = 0,
            SendReceiveTime,
            Status,
        }
        #endregion SortableAttributes Enumeration
        #region Comparer JobIDComparer
        /// <summary>
        /// Null-flagged JobIDs sort first and two of them compare equal; otherwise the JobID
        /// values' own CompareTo decides, so null against 4 gives -1.
        /// </summary>
        public class JobIDComparer : Comparer<FaxClientArchiveViewEntry>
        {
            public override int Compare(FaxClientArchiveViewEntry x, FaxClientArchiveViewEntry y)
            {
                if (x.IsJobIDNull &&
                    y.IsJobIDNull)
                    return 0;

                if (x.IsJobIDNull)
                    return -1;

                if (y.IsJobIDNull)
                    return 1;

                return x.JobID.CompareTo(y.JobID);
            }
        }
        #endregion Comparer JobIDComparer
        #region Comparer SendReceiveTimeComparer
        /// <summary>
        /// Same null-first rule, applied to SendReceiveTime.
        /// </summary>
        public class SendReceiveTimeComparer : Comparer<FaxClientArchiveViewEntry>
        {
            public override int Compare(FaxClientArchiveViewEntry x, FaxClientArchiveViewEntry y)
            {
                if (x.IsSendReceiveTimeNull &&
                    y.IsSendReceiveTimeNull)
                    return 0;

                if (x.IsSendReceiveTimeNull)
                    return -1;

                if (y.IsSendReceiveTimeNull)
                    return 1;

                return x.SendReceiveTime.CompareTo(y.SendReceiveTime);
            }
        }
        #endregion Comparer SendReceiveTimeComparer
        #region Comparer StatusComparer
        /// <summary>
        /// Same null-first rule, applied to Status.
        /// </summary>
        public class StatusComparer : Comparer<FaxClientArchiveViewEntry>
        {
            public override int Compare(FaxClientArchiveViewEntry x, FaxClientArchiveViewEntry y)
            {
                if (x.IsStatusNull &&
                    y.IsStatusNull)
                    return 0;

                if (x.IsStatusNull)
                    return -1;

                if (y.IsStatusNull)
                    return 1;

                return x.Status.CompareTo(y.Status);
            }
        }
        #endregion Comparer StatusComparer
    }
}
