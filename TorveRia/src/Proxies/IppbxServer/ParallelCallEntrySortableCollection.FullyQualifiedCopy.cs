/*
 * Presents a ParallelCallEntryCollection as a List that data-binding code can sort through
 * IBindingList. The internal constructor copies the source's entries into this list. ApplySort
 * matches a PropertyDescriptor's name to one of three fields, sorts with that field's null-aware
 * comparer and reverses the result for descending order. RemoveSort refills the list from the
 * source to bring back its order. Both raise one Reset notification through the explicitly
 * implemented ListChanged event, and the sort property and direction are the only state kept
 * between calls.
 */
using System;
using TorroTia.Tracing;
using System.Collections;
using TorroTia.Exceptions;
using TorveRia.WSIppbxServerFacade.TConferenceEnum;
using TorveRia.WSIppbxServerFacade.TConferenceParticipantEnum;
using TorveRia.WSIppbxServerFacade.TParallelCallEnum;
using TorroTia.Common;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Adding or removing entries here changes only this List; m_OrigCollection is never written
    /// to.
    /// </summary>
    public class ParallelCallEntrySortableCollection : List<ParallelCallEntry>, System.ComponentModel.IBindingList
    {
        #region Filed Constructors

        public ParallelCallEntrySortableCollection()
        {
            // With no source, FillFromPrimaryCollection just clears the list, so RemoveSort on a
            // list built this way empties it.
            m_OrigCollection = null;
        }

        internal ParallelCallEntrySortableCollection(ParallelCallEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;

            // The copy is taken once here; later changes to the source appear only after another
            // FillFromPrimaryCollection or RemoveSort.
            FillFromPrimaryCollection();
        }

        #endregion

        #region Filed Fields

        /// <summary>
        /// Source the list is refilled from; null when the public constructor is used.
        /// </summary>
        protected ParallelCallEntryCollection m_OrigCollection;

        #endregion

        #region System.ComponentModel.IBindingList Members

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

        /// <summary>
        /// Explicit implementation, so handlers can be attached only through an IBindingList
        /// reference; OnListChanged invokes them.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        private System.ComponentModel.ListChangedEventHandler onListChanged;
        

        public System.ComponentModel.ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public System.ComponentModel.PropertyDescriptor SortProperty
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

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries; the result follows the
        /// source's index order, which is how RemoveSort undoes a sort.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null)
                return;

            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        public enum SortableAttributes
        {
            EntryID,
            UserID,
            Number 
        }
        /// <summary>
        /// Null-aware order: an entry with a null EntryID sorts before any entry that has one, and
        /// two nulls compare equal, so EntryIDs null, 5, 3 sort ascending to null, 3, 5.
        /// </summary>
        public class EntryIDComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
        {
            public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                if (x.IsEntryIDNull)
                    return -1;
                if (y.IsEntryIDNull)
                    return +1;

                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        /// <summary>
        /// Same null-first rule as EntryIDComparer, applied to UserID.
        /// </summary>
        public class UserIDComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
        {
            public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                if (x.IsUserIDNull)
                    return -1;
                if (y.IsUserIDNull)
                    return +1;

                return x.UserID.CompareTo(y.UserID);
            }
        }

        /// <summary>
        /// Same null-first rule, applied to Number; non-null values use Number's own CompareTo.
        /// </summary>
        public class NumberComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
        {
            public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                    return 0;
                if (x.IsNumberNull)
                    return -1;
                if (y.IsNumberNull)
                    return +1;

                return x.Number.CompareTo(y.Number);
            }
        }

        /// <summary>
        /// A new comparer is built on each call; List.Sort is not stable, so entries that compare
        /// equal, such as several with null IDs, may swap places between sorts.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            System.Collections.Generic.IComparer<ParallelCallEntry> comparer = null;

            switch (sorting)
            {
                case SortableAttributes.EntryID:
                    comparer = new EntryIDComparer();
                    break;
                case SortableAttributes.UserID:
                    comparer = new UserIDComparer();
                    break;
                case SortableAttributes.Number:
                    comparer = new NumberComparer();
                    break;
            }

            // Binds to List<T>.Sort(IComparer<T>), not back to this method, because the argument
            // is an IComparer.
            this.Sort(comparer);
        }

        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
                this.onListChanged(this, ev);
        }

        /// <summary>
        /// Set by ApplySort(property, direction) and cleared by RemoveSort; null means the source
        /// order.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;

        /// <summary>
        /// The descriptor's Name must equal an enum name exactly, case included: "UserID" sorts by
        /// UserIDComparer, while any other name leaves the order unchanged. Descending comes from
        /// sorting ascending and then calling Reverse, so nulls move to the end, e.g. 5, 3, null.
        /// </summary>
        private void ApplySort()
        {
            // if sortPropertyDescriptor is null then restore original collection
            if (this.m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            // Walks the enum by incrementing it, which relies on the members running without gaps
            // from EntryID to Number; a member added after Number needs this bound changed.
            for (SortableAttributes attrib = SortableAttributes.EntryID; attrib <= SortableAttributes.Number; attrib++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
                {
                    this.Sort(attrib);
                    if (this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
                    {
                        this.Reverse();
                        return;
                    }
                }
            }
        }

        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is added only to this list, so a later RemoveSort or
        /// FillFromPrimaryCollection drops it.
        /// </summary>
        public object AddNew()
        {
            ParallelCallEntry Row = new ParallelCallEntry();
            this.Add(Row);

            return Row;
        }

        /// <summary>
        /// The fields are stored first because the private ApplySort reads them; the Reset event
        /// then tells bound controls to reread the whole list.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            OnListChanged(this.m_ResetEvent);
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
        /// Clearing the descriptor makes ApplySort refill from the source instead of sorting.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null; this.ApplySort();
            OnListChanged(this.m_ResetEvent);

        }

        #endregion

        /// <summary>
        /// One Reset instance with index -1 is reused for every notification, as it holds no data
        /// tied to a single change.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent
          = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

    }
}
