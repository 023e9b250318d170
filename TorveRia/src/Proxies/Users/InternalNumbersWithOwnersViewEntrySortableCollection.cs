/*
 * Presents a list of InternalNumbersWithOwnersViewEntry objects to data-bound UI as an
 * IBindingList that can be sorted by column. The list is filled by copying the entries of a
 * primary collection in index order. ApplySort(property, direction) stores the requested column
 * and direction. It maps the property name to one of eight nested comparers, sorts ascending,
 * reverses for descending, and raises a Reset ListChanged event. RemoveSort clears the column, so
 * the list is refilled from the primary collection and its original order returns. Every comparer
 * places entries whose attribute is null before entries with a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia.Exceptions;
namespace TorveRia.Proxies.Users {
	/// <summary>
	/// Storage, Add, Clear, Sort and Reverse come from the List base. Changes made through those
	/// List methods raise no ListChanged event; only ApplySort(property, direction) and RemoveSort
	/// do.
	/// </summary>
	public class InternalNumbersWithOwnersViewEntrySortableCollection : List<InternalNumbersWithOwnersViewEntry>, IBindingList
     , IList, ICollection, IEnumerable {
		/// <summary>
		/// Member names must match bound property names exactly, because ApplySort compares
		/// PropertyDescriptor.Name with each member's ToString(). ApplySort also walks the members
		/// by incrementing from InternalNumberID to IsFaxNumber, so a member declared after
		/// IsFaxNumber would never be reached.
		/// </summary>
		public enum SortableAttributes {
			InternalNumberID,
			Number,
			Hide,
			OwnerID,
			OwnerName,
			IsGroup,
			PublicNumberList,
			IsFaxNumber
		}
		/// <summary>
		/// All eight comparers share one rule: two null attributes compare equal, a null attribute
		/// sorts before any value, and two values use the attribute type's own CompareTo. For
		/// example, IDs null, 7, 3 sort ascending to null, 3, 7.
		/// </summary>
		public class InternalNumberIDComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
					return 0;
				if (x.IsInternalNumberIDNull) {
					return -1;
				}
				else if (y.IsInternalNumberIDNull) {
					return 1;
				}
				else {
					return x.InternalNumberID.CompareTo(y.InternalNumberID);
				}
			}
		}
		public class NumberComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsNumberNull && y.IsNumberNull)
					return 0;
				if (x.IsNumberNull) {
					return -1;
				}
				else if (y.IsNumberNull) {
					return 1;
				}
				else {
					return x.Number.CompareTo(y.Number);
				}
			}
		}
		/// <summary>
		/// Booleans compare false before true, so Hide values true, null, false sort ascending to
		/// null, false, true.
		/// </summary>
		public class HideComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsHideNull && y.IsHideNull)
					return 0;
				if (x.IsHideNull) {
					return -1;
				}
				else if (y.IsHideNull) {
					return 1;
				}
				else {
					return x.Hide.CompareTo(y.Hide);
				}
			}
		}
		public class OwnerIDComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsOwnerIDNull && y.IsOwnerIDNull)
					return 0;
				if (x.IsOwnerIDNull) {
					return -1;
				}
				else if (y.IsOwnerIDNull) {
					return 1;
				}
				else {
					return x.OwnerID.CompareTo(y.OwnerID);
				}
			}
		}
		/// <summary>
		/// String.CompareTo compares by the current culture, so the order of owner names can depend
		/// on the thread's culture settings.
		/// </summary>
		public class OwnerNameComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsOwnerNameNull && y.IsOwnerNameNull)
					return 0;
				if (x.IsOwnerNameNull) {
					return -1;
				}
				else if (y.IsOwnerNameNull) {
					return 1;
				}
				else {
					return x.OwnerName.CompareTo(y.OwnerName);
				}
			}
		}
		public class IsGroupComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsIsGroupNull && y.IsIsGroupNull)
					return 0;
				if (x.IsIsGroupNull) {
					return -1;
				}
				else if (y.IsIsGroupNull) {
					return 1;
				}
				else {
					return x.IsGroup.CompareTo(y.IsGroup);
				}
			}
		}
		public class PublicNumberListComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsPublicNumberListNull && y.IsPublicNumberListNull)
					return 0;
				if (x.IsPublicNumberListNull) {
					return -1;
				}
				else if (y.IsPublicNumberListNull) {
					return 1;
				}
				else {
					return x.PublicNumberList.CompareTo(y.PublicNumberList);
				}
			}
		}
		public class IsFaxNumberComparer : Comparer<InternalNumbersWithOwnersViewEntry> {
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y) {
				if (x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)
					return 0;
				if (x.IsIsFaxNumberNull) {
					return -1;
				}
				else if (y.IsIsFaxNumberNull) {
					return 1;
				}
				else {
					return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
				}
			}
		}
		// Internal reference to the PrimaryCollection from which this filter collection was created
		protected InternalNumbersWithOwnersViewPrimaryCollection m_OrigCollection;
		// Internal data structures used for the sorting implementation
		private PropertyDescriptor m_SortPropertyDescriptor;
		/// <summary>
		/// Read only while m_SortPropertyDescriptor is non-null. It holds Ascending, the enum's
		/// zero value, until ApplySort sets it.
		/// </summary>
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// A sortable filter collection will propagate any changes to its ancestor when a change event occurs.
		/// Ancestor collections may use this change event to save the current collection.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged {
			// The event is implemented explicitly, so handlers can be attached only through an
			// IBindingList reference. They are stored in onListChanged and invoked by
			// OnListChanged.
			add {
				onListChanged += value;
			}
			remove {
				onListChanged -= value;
			}
		}
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// This event is pre-created because a reset only indicates that the filter collection
		/// holding the UI has to rebuild itself.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		/// <summary>
		/// Creates a new sortable filter collection without an OriginalCollection (ancestor collection)
		/// </summary>
		public InternalNumbersWithOwnersViewEntrySortableCollection() {
			// Without a primary collection, FillFromPrimaryCollection only clears the list.
			// RemoveSort on a collection built this way therefore leaves it empty.
			m_OrigCollection = null;
		}
		/// <summary>
		/// Creates a new sortable filter collection with an OriginalCollection (ancestor collection)
		/// </summary>
		internal InternalNumbersWithOwnersViewEntrySortableCollection(InternalNumbersWithOwnersViewPrimaryCollection EntryCollection) {
			m_OrigCollection = EntryCollection;
			// A collection created here starts in the primary collection's order, with no sort
			// property set.
			FillFromPrimaryCollection();
		}
		public Boolean AllowEdit {
			get {
				return true;
			}
		}
		public Boolean AllowNew {
			get {
				return true;
			}
		}
		public Boolean AllowRemove {
			get {
				return true;
			}
		}
		public Boolean IsSorted {
			get {
				// Also reports true when no sort property is set, for example after RemoveSort;
				// SortProperty is then null.
				return true; // always sorted
			}
		}
		public ListSortDirection SortDirection {
			get {
				return m_SortDirection;
			}
		}
		public PropertyDescriptor SortProperty {
			get {
				return m_SortPropertyDescriptor;
			}
		}
		public Boolean SupportsChangeNotification {
			get {
				return false;
			}
		}
		public Boolean SupportsSearching {
			get {
				return false;
			}
		}
		public Boolean SupportsSorting {
			get {
				return true; // always allow sorting
			}
		}
		/// <summary>
		/// Refills the collection from the OriginalCollection (ancestor collection)
		/// </summary>
		public virtual void FillFromPrimaryCollection() {
			// Clearing first makes the refill replace the contents rather than append to them. It
			// also drops entries added here through AddNew that are not in the primary collection.
			this.Clear();
			if (m_OrigCollection == null) {
				return;
			}
			else {
				// This index order is the order that RemoveSort restores.
				for (Int32 i = 0; i < m_OrigCollection.Count; i++) {
					this.Add(m_OrigCollection[i]);
				}
				return;
			}
		}
		/// <summary>
		/// Calls List.Sort with a typed Comparer
		/// </summary>
		/// <param name="sorting">The enum value represents the attribute to be sorted and is used to instantiate the appropriate Comparer class</param>
		public virtual void Sort(SortableAttributes sorting) {
			// If sorting is none of the eight members, for example a cast integer, comparer stays
			// null. base.Sort(null) then falls back to Comparer<T>.Default.
			IComparer<InternalNumbersWithOwnersViewEntry> comparer = null;
			if (sorting == SortableAttributes.InternalNumberID) {
				comparer = new InternalNumberIDComparer();
			}
			else if (sorting == SortableAttributes.Number) {
				comparer = new NumberComparer();
			}
			else if (sorting == SortableAttributes.Hide) {
				comparer = new HideComparer();
			}
			else if (sorting == SortableAttributes.OwnerID) {
				comparer = new OwnerIDComparer();
			}
			else if (sorting == SortableAttributes.OwnerName) {
				comparer = new OwnerNameComparer();
			}
			else if (sorting == SortableAttributes.IsGroup) {
				comparer = new IsGroupComparer();
			}
			else if (sorting == SortableAttributes.PublicNumberList) {
				comparer = new PublicNumberListComparer();
			}
			else if (sorting == SortableAttributes.IsFaxNumber) {
				comparer = new IsFaxNumberComparer();
			}
			// List.Sort is not stable, so entries with equal keys, several nulls included, may
			// swap places between calls.
			base.Sort(comparer);
		}
		/// <summary>
		/// Sends an event that communicates a changed status of an entry of the InternalNumbersWithOwnersView collection.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
		}
		/// <summary>
		/// Re-sorts the collection according to internal settings.
		/// </summary>
		private void ApplySort() {
			// A null descriptor means no sort: the list is rebuilt from the primary collection
			// instead of being reordered.
			if (m_SortPropertyDescriptor == null) {
				FillFromPrimaryCollection();
				return;
			}
			// For example, a descriptor named OwnerName selects SortableAttributes.OwnerName and
			// so OwnerNameComparer. A name that matches no member leaves the order unchanged.
			for (SortableAttributes sorting = SortableAttributes.InternalNumberID; sorting <= SortableAttributes.IsFaxNumber; sorting++) {
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString())) {
					Sort(sorting);
					if (m_SortDirection == ListSortDirection.Descending) {
						// Descending order is the reversed ascending result, so nulls end up last:
						// Number values null, 5, 9 become 9, 5, null.
						Reverse();
					}
					return;
				}
			}
		}
		public void AddIndex(PropertyDescriptor property) {
			throw new NotSupportedException("Indexes are not supported.");
		}
		/// <summary>
		/// The new entry is appended to this list only, not to the primary collection, and the list
		/// is not re-sorted.
		/// </summary>
		public Object AddNew() {
			InternalNumbersWithOwnersViewEntry entry = new InternalNumbersWithOwnersViewEntry();
			this.Add(entry);
			return entry;
		}
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			// The state is stored before ApplySort reads it. The Reset event is raised afterwards
			// even when no member matched, so bound controls reread the whole list.
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		public Int32 Find(PropertyDescriptor property, Object key) {
			throw new NotSupportedException("Searching is not supported.");
		}
		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotSupportedException("Indexes are not supported.");
		}
		public void RemoveSort() {
			// A null descriptor makes ApplySort refill from the primary collection.
			// m_SortDirection keeps its previous value.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	} // End of class InternalNumbersWithOwnersViewEntrySortableCollection
}
