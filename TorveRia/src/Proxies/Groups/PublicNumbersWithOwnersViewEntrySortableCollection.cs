/*
 * Holds references to PublicNumbersWithOwnersViewEntry objects copied from a primary collection,
 * so they can be sorted by one of nine attributes and used for data binding through IBindingList.
 * Sorting uses one nested comparer per attribute, and each comparer places null values before
 * non-null ones. ApplySort(PropertyDescriptor, ListSortDirection) stores the property and
 * direction and matches the property name to a SortableAttributes member. It then sorts ascending,
 * reverses the list for descending, and raises a Reset notification to ListChanged subscribers.
 * RemoveSort clears the stored property, which makes the list refill itself in the primary
 * collection's order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSGroup;

namespace TorveRia.Proxies.Groups
{
	/// <summary>
	/// The <c>PublicNumbersWithOwnersViewEntrySortableCollection</c> is a ArrayList of PublicNumbersWithOwnersViewEntry that can be sorted.
	/// <p>Please note that the objects of the Collection are only references to the entries of the PublicNumbersWithOwnersViewPrimaryCollection 
	/// they orginally come from.</p>
	/// </summary>
	public class PublicNumbersWithOwnersViewEntrySortableCollection : System.Collections.Generic.List<PublicNumbersWithOwnersViewEntry>, IBindingList
	{

        /// <summary>
        /// Explicit interface event, so only an IBindingList-typed reference can subscribe;
        /// handlers are kept in onListChanged, which OnListChanged invokes.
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

        //attributes used to sort this collection;
        public enum SortableAttributes {
                                    /// <summary>
                                    /// Member names must equal PropertyDescriptor.Name exactly,
                                    /// because ApplySort compares each member's ToString() to it;
                                    /// ApplySort also loops from PublicNumber to IsGroup by integer
                                    /// value, so new members must stay inside that range.
                                    /// </summary>
                                    PublicNumber,
                                    PublicNumberID,
                                    PublicHide,
                                    InternalNumber,
                                    InternalNumberID,
                                    InternalHide,
                                    OwnerID,
                                    OwnerName,
                                    IsGroup,
                                };


        // these are the preconfigured comparers for the individual attributes
        public class PublicNumberComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            /// <summary>
            /// Nulls sort first: a null PublicNumber against a non-null one returns -1, two nulls
            /// return 0, and only when both are set does the value's own CompareTo decide.
            /// </summary>
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsPublicNumberNull && y.IsPublicNumberNull) return 0;
                else if (x.IsPublicNumberNull) return -1;
                else if (y.IsPublicNumberNull) return 1;
                else 
                    return (x.PublicNumber.CompareTo(y.PublicNumber));
            }
        }
        public class PublicNumberIDComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsPublicNumberIDNull && y.IsPublicNumberIDNull) return 0;
                else if (x.IsPublicNumberIDNull) return -1;
                else if (y.IsPublicNumberIDNull) return 1;
                else 
                    return (x.PublicNumberID.CompareTo(y.PublicNumberID));
            }
        }
        public class PublicHideComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsPublicHideNull && y.IsPublicHideNull) return 0;
                else if (x.IsPublicHideNull) return -1;
                else if (y.IsPublicHideNull) return 1;
                else 
                    return (x.PublicHide.CompareTo(y.PublicHide));
            }
        }
        public class InternalNumberComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsInternalNumberNull && y.IsInternalNumberNull) return 0;
                else if (x.IsInternalNumberNull) return -1;
                else if (y.IsInternalNumberNull) return 1;
                else 
                    return (x.InternalNumber.CompareTo(y.InternalNumber));
            }
        }
        public class InternalNumberIDComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull) return 0;
                else if (x.IsInternalNumberIDNull) return -1;
                else if (y.IsInternalNumberIDNull) return 1;
                else 
                    return (x.InternalNumberID.CompareTo(y.InternalNumberID));
            }
        }
        public class InternalHideComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsInternalHideNull && y.IsInternalHideNull) return 0;
                else if (x.IsInternalHideNull) return -1;
                else if (y.IsInternalHideNull) return 1;
                else 
                    return (x.InternalHide.CompareTo(y.InternalHide));
            }
        }
        public class OwnerIDComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsOwnerIDNull && y.IsOwnerIDNull) return 0;
                else if (x.IsOwnerIDNull) return -1;
                else if (y.IsOwnerIDNull) return 1;
                else 
                    return (x.OwnerID.CompareTo(y.OwnerID));
            }
        }
        public class OwnerNameComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsOwnerNameNull && y.IsOwnerNameNull) return 0;
                else if (x.IsOwnerNameNull) return -1;
                else if (y.IsOwnerNameNull) return 1;
                else 
                    return (x.OwnerName.CompareTo(y.OwnerName));
            }
        }
        public class IsGroupComparer : Comparer<PublicNumbersWithOwnersViewEntry> {
            public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y) {
                if (x.IsIsGroupNull && y.IsIsGroupNull) return 0;
                else if (x.IsIsGroupNull) return -1;
                else if (y.IsIsGroupNull) return 1;
                else 
                    return (x.IsGroup.CompareTo(y.IsGroup));
            }
        }


        
		/// <summary>
		/// Reference to the PrimaryCollection where the entries are taken from.
		/// </summary>
		protected PublicNumbersWithOwnersViewPrimaryCollection m_OrigCollection;
        /// <summary>
        /// When this is null the list counts as unsorted, and the private ApplySort refills from
        /// the primary collection instead of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Only read when a sort property is set; the enum default makes it Ascending until
        /// ApplySort(property, direction) assigns it.
        /// </summary>
        private ListSortDirection m_SortDirection;

        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// A single Reset event object with index -1 is reused for every notification this class
        /// raises.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Creates an instance of PublicNumbersWithOwnersViewEntrySortableCollection.
        /// </summary>
        public PublicNumbersWithOwnersViewEntrySortableCollection()
		{
			// With no primary collection, FillFromPrimaryCollection only clears the list.
			m_OrigCollection = null;
		}

		/// <summary>
		/// Creates an instance of PublicNumbersWithOwnersViewEntrySortableCollection and inserts all references to entries.
		/// </summary>
		/// <param name="EntryCollection">The array of entries.</param>
		internal PublicNumbersWithOwnersViewEntrySortableCollection(PublicNumbersWithOwnersViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
            // The list starts out in the primary collection's order.
            FillFromPrimaryCollection();
		}

		/// <summary>
		/// Replaces all entries in this SortableCollection by the reference of the 
		/// original PublicNumbersWithOwnersViewPrimaryCollection (reset of filter).
		/// </summary>
		public virtual void FillFromPrimaryCollection () {
			// Clearing first discards any sorted order and any entries added only here, such as
			// those from AddNew.
			this.Clear();

			if (m_OrigCollection == null) return;

			// Copies references, so a change made to an entry through this list also shows in the
			// primary collection.
			for (int i=0; i < m_OrigCollection.Count; i++) {
				this.Add(m_OrigCollection[i]);
			}
    	}

		/// <summary>
		/// Sorts the collection along the defined <c>SortableAttributes</c>.
		/// </summary>
		/// <param name="sorting"><c>SortableAttributes</c> to be used for sorting.</param>
		public virtual void Sort(SortableAttributes sorting) {
            // If sorting is not one of the nine enum values, for example (SortableAttributes)42,
            // comparer stays null and base.Sort falls back to the default comparer of the entry
            // type.
            IComparer<PublicNumbersWithOwnersViewEntry> comparer = null;

            switch (sorting) {
                case SortableAttributes.PublicNumber:                        comparer = new PublicNumberComparer(); break;
                case SortableAttributes.PublicNumberID:                      comparer = new PublicNumberIDComparer(); break;
                case SortableAttributes.PublicHide:                          comparer = new PublicHideComparer(); break;
                case SortableAttributes.InternalNumber:                      comparer = new InternalNumberComparer(); break;
                case SortableAttributes.InternalNumberID:                    comparer = new InternalNumberIDComparer(); break;
                case SortableAttributes.InternalHide:                        comparer = new InternalHideComparer(); break;
                case SortableAttributes.OwnerID:                             comparer = new OwnerIDComparer(); break;
                case SortableAttributes.OwnerName:                           comparer = new OwnerNameComparer(); break;
                case SortableAttributes.IsGroup:                             comparer = new IsGroupComparer(); break;
}
            base.Sort(comparer);
		}


        
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Walks the enum by integer value and compares names case-sensitively; a property
            // named "Owner" matches no member, so the list keeps its current order, yet the public
            // ApplySort still raises Reset.
            for (int i = (int)SortableAttributes.PublicNumber; i <= (int)SortableAttributes.IsGroup; ++i)
            {
                if (m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)i).ToString()))
                {
                    this.Sort((SortableAttributes)i);
                    // Descending order is produced by reversing the ascending result, so null
                    // values move to the end; List<T>.Sort is not stable, so entries with equal
                    // keys may come out in any order.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    break;
                }
            }
        }

        #region IBindingList Members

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

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            // The new entry is appended only to this list and not to the primary collection, so a
            // later FillFromPrimaryCollection drops it.
            PublicNumbersWithOwnersViewEntry newEntry = new PublicNumbersWithOwnersViewEntry();
            this.Add(newEntry);
            return newEntry;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both values must be stored before the private ApplySort runs, because it reads them
            // from the fields.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // Reset tells bound controls to reload the whole list rather than a single item.
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool IsSorted
        {
            get { return true; }
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // Clearing the property sends the private ApplySort into its refill branch, which
            // restores the primary collection's order.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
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
        /// Reports false because Add, Remove and AddNew raise no ListChanged events; only ApplySort
        /// and RemoveSort notify subscribers.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        /// <summary>
        /// Reports false, so binding clients should not call Find, which throws.
        /// </summary>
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
        /// Invokes the handlers only when at least one subscriber is attached, which avoids calling
        /// a null delegate.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

    } // end of PublicNumbersWithOwnersViewEntrySortableCollection
} // end of namespace
