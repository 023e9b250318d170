/*
 * Presents a sortable data-binding view over a PortPublicNumberEntryCollection. The internal
 * constructor copies the source entries into this list. IBindingList.ApplySort maps a
 * PropertyDescriptor's name onto SortableAttributes, picks the matching comparer, sorts ascending
 * and reverses for descending. The sort property and direction are kept in fields, so RemoveSort
 * can clear them and refill the list in source order. Each sort change raises one shared Reset
 * ListChanged event; adding or removing entries raises none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer {
	public class PortPublicNumberEntrySortableCollection : List<PortPublicNumberEntry>, IBindingList {
		/// <summary>
		/// Member names must equal the bound property names, because ApplySort compares
		/// PropertyDescriptor.Name with ToString() of each member. The values 0 to 6 are contiguous
		/// so ApplySort can step through them with ++.
		/// </summary>
		public enum SortableAttributes
		{
			HidePublic = 0,
			PublicNumber = 1,
			InternalNumber = 2,
			HideInternal = 3,
			UserID = 4,
			GroupID = 5,
			PortID = 6,
		}


		/// <summary>
		/// Source the list is filled from. It is null after the public constructor, and then
		/// FillFromPrimaryCollection and RemoveSort leave the list empty.
		/// </summary>
		protected PortPublicNumberEntryCollection m_OrigCollection;
		/// <summary>
		/// Null means unsorted; ApplySort then restores source order instead of sorting.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		public PortPublicNumberEntrySortableCollection() {
			m_OrigCollection = null;
		}

		internal PortPublicNumberEntrySortableCollection(PortPublicNumberEntryCollection EntryCollection) {
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		#region Sortable
		/// <summary>
		/// Rebuilds the list from scratch: it clears it, then adds the source entries by index in
		/// source order. Entries added here but not to the source, such as those from AddNew, are
		/// dropped.
		/// </summary>
		public virtual void FillFromPrimaryCollection() {
			Clear();
			if (m_OrigCollection == null)
				return;
			for (int i = 0; i < m_OrigCollection.Count; ++i) {
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// Sorts ascending in place with the comparer for the chosen column, through
		/// List.Sort(IComparer). For example, UserIDs null, 7, 3 sort to null, 3, 7.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting) {
			IComparer<PortPublicNumberEntry> comparer = null;
			switch (sorting) {
				case SortableAttributes.HidePublic:
					comparer = new HidePublicComparer();
					break;
				case SortableAttributes.PublicNumber:
					comparer = new PublicNumberComparer();
					break;
				case SortableAttributes.InternalNumber:
					comparer = new InternalNumberComparer();
					break;
				case SortableAttributes.HideInternal:
					comparer = new HideInternalComparer();
					break;
				case SortableAttributes.UserID:
					comparer = new UserIDComparer();
					break;
				case SortableAttributes.GroupID:
					comparer = new GroupIDComparer();
					break;
				case SortableAttributes.PortID:
					comparer = new PortIDComparer();
					break;
			}
			Sort(comparer);
		}
		/// <summary>
		/// All seven comparers follow this pattern: two null columns are equal, a null column is
		/// smaller than any value, and two set values compare with the column type's CompareTo.
		/// </summary>
		public class HidePublicComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsHidePublicNull && y.IsHidePublicNull)
					return 0;
				if (x.IsHidePublicNull)
					return -1;
				if (y.IsHidePublicNull)
					return 1;
				return x.HidePublic.CompareTo(y.HidePublic);
				}
		}
		public class PublicNumberComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsPublicNumberNull && y.IsPublicNumberNull)
					return 0;
				if (x.IsPublicNumberNull)
					return -1;
				if (y.IsPublicNumberNull)
					return 1;
				return x.PublicNumber.CompareTo(y.PublicNumber);
				}
		}
		public class InternalNumberComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsInternalNumberNull && y.IsInternalNumberNull)
					return 0;
				if (x.IsInternalNumberNull)
					return -1;
				if (y.IsInternalNumberNull)
					return 1;
				return x.InternalNumber.CompareTo(y.InternalNumber);
				}
		}
		public class HideInternalComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsHideInternalNull && y.IsHideInternalNull)
					return 0;
				if (x.IsHideInternalNull)
					return -1;
				if (y.IsHideInternalNull)
					return 1;
				return x.HideInternal.CompareTo(y.HideInternal);
				}
		}
		public class UserIDComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsUserIDNull && y.IsUserIDNull)
					return 0;
				if (x.IsUserIDNull)
					return -1;
				if (y.IsUserIDNull)
					return 1;
				return x.UserID.CompareTo(y.UserID);
				}
		}
		public class GroupIDComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsGroupIDNull && y.IsGroupIDNull)
					return 0;
				if (x.IsGroupIDNull)
					return -1;
				if (y.IsGroupIDNull)
					return 1;
				return x.GroupID.CompareTo(y.GroupID);
				}
		}
		public class PortIDComparer : Comparer<PortPublicNumberEntry> {
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y) {
				if (x.IsPortIDNull && y.IsPortIDNull)
					return 0;
				if (x.IsPortIDNull)
					return -1;
				if (y.IsPortIDNull)
					return 1;
				return x.PortID.CompareTo(y.PortID);
				}
		}
		#endregion

		#region IBindingList Members

		public bool AllowEdit {
			get {
				return true;
			}
		}

		public bool AllowNew {
			get {
				return true;
			}
		}

		public bool AllowRemove {
			get {
				return true;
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

		/// <summary>
		/// False because Add, Remove and edits on entries raise no ListChanged; only ApplySort and
		/// RemoveSort raise a Reset.
		/// </summary>
		public bool SupportsChangeNotification {
			get {
				return false;
			}
		}

		public bool SupportsSearching {
			get {
				return false;
			}
		}

		public bool SupportsSorting {
			get {
				return true;
			}
		}

		public bool IsSorted {
			get {
				return true;
			}
		}

		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// One Reset instance, with index -1, is reused for every notification, so binders reread
		/// the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// Implemented explicitly, so handlers can only be attached through an IBindingList
		/// reference.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged {
			add {
				this.onListChanged += value;
			}
			remove {
				this.onListChanged -= value;
			}
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (this.onListChanged != null) {
				this.onListChanged(this, ev);
			}
		}
		/// <summary>
		/// Resolves the stored descriptor to a column by comparing its Name with each
		/// SortableAttributes name; for example, "GroupID" selects GroupIDComparer. Descending is
		/// done by sorting ascending and then reversing, so null columns end up last. A name that
		/// matches no member leaves the order unchanged.
		/// </summary>
		void ApplySort() {
			if (this.m_SortPropertyDescriptor == null) {
				FillFromPrimaryCollection();
				return;
			}
			for (SortableAttributes i = SortableAttributes.HidePublic; i <= SortableAttributes.PortID; ++i) {
				if (m_SortPropertyDescriptor.Name.Equals(i.ToString())) {
					Sort(i);
					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();
					break;
				}
			}
		}

		public void AddIndex(PropertyDescriptor property) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Appends a new entry to this list only, not to the source collection, and returns it for
		/// the binder to edit.
		/// </summary>
		public object AddNew() {
			PortPublicNumberEntry entry = new PortPublicNumberEntry();
			Add(entry);
			return entry;
		}

		/// <summary>
		/// Stores the settings first because the private ApplySort reads them. It then signals
		/// Reset so bound controls redraw.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			this.OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key) {
			throw new NotSupportedException();
		}

		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the source, which restores source
		/// order. The stored direction is kept until the next ApplySort.
		/// </summary>
		public void RemoveSort() {
			m_SortPropertyDescriptor = null;
			ApplySort();
			this.OnListChanged(m_ResetEvent);
		}

		#endregion
	}
}
