/*
 * Gives a bindable, sortable view over the entries of a GroupAdminView1PrimaryCollection. The list
 * is filled with the primary collection's own entry objects in their stored order. It is then
 * reordered in place by one of the nested comparers, chosen either through
 * Sort(SortableAttributes) or through the IBindingList sort calls that data-bound controls make.
 * Removing the sort refills the list from the primary collection, which restores that order but
 * drops entries added only here. Each IBindingList sort change sends a single Reset notification
 * to ListChanged subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.Proxies.Admin;

namespace TorveRia.Proxies.Admin {
	public class GroupAdminView1EntrySortableCollection : List<GroupAdminView1Entry>, IBindingList {
		
		/// <summary>
		/// The names must match the entry property names exactly, because ApplySort maps a
		/// PropertyDescriptor to a member by comparing its Name with these names.
		/// </summary>
		public enum SortableAttributes {
			GroupID,
			Name,
			Comment,
			InternalName,
			IsEveryoneGroup,
			CallingType,
			CallingTimeout,
			LastCalledPosition,
			GroupNumbers
		}

		/// <summary>
		/// Source of the entries. It is null when the public constructor is used, and in that case
		/// every refill leaves the list empty.
		/// </summary>
		protected GroupAdminView1PrimaryCollection m_OrigCollection;

		private ListSortDirection m_SortDirection;
		private PropertyDescriptor m_SortPropertyDescriptor;
		/// <summary>
		/// A single Reset event, with index -1, is reused for every notification.
		/// </summary>
		ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public GroupAdminView1EntrySortableCollection() {
			m_OrigCollection = null;
		}

		internal GroupAdminView1EntrySortableCollection(GroupAdminView1PrimaryCollection EntryCollection) {
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		public virtual void FillFromPrimaryCollection() {
			// Clearing first makes a refill replace the contents instead of appending to them.
			Clear();

			if (m_OrigCollection == null)
				return;
			
			for (int i = 0; i < m_OrigCollection.Count; i++) {
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// Sorts ascending in place; descending order comes only from ApplySort reversing the
		/// result.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting) {
			IComparer<GroupAdminView1Entry> comparer = null;

			if (sorting == SortableAttributes.GroupID) {
				comparer = new GroupIDComparer();
			} else if (sorting == SortableAttributes.Name) {
				comparer = new NameComparer();
			} else if (sorting == SortableAttributes.Comment) {
				comparer = new CommentComparer();
			} else if (sorting == SortableAttributes.InternalName) {
				comparer = new InternalNameComparer();
			} else if (sorting == SortableAttributes.IsEveryoneGroup) {
				comparer = new IsEveryoneGroupComparer();
			} else if (sorting == SortableAttributes.CallingType) {
				comparer = new CallingTypeComparer();
			} else if (sorting == SortableAttributes.CallingTimeout) {
				comparer = new CallingTimeoutComparer();
			} else if (sorting == SortableAttributes.LastCalledPosition) {
				comparer = new LastCalledPositionComparer();
			} else if (sorting == SortableAttributes.GroupNumbers) {
				comparer = new GroupNumbersComparer();
			}

			Sort(comparer);
		}

		/// <summary>
		/// All the nested comparers share one rule: an entry whose column is flagged null sorts
		/// before any set value, and two null-flagged entries compare equal. For example, GroupID
		/// values 5, null and 2 sort to null, 2, 5.
		/// </summary>
		public class GroupIDComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsGroupIDNull && y.IsGroupIDNull)
					return 0;
				if (x.IsGroupIDNull)
					return -1;
				if (y.IsGroupIDNull)
					return 1;
				return x.GroupID.CompareTo(y.GroupID);
			}
		}

		public class NameComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsNameNull && y.IsNameNull)
					return 0;
				if (x.IsNameNull)
					return -1;
				if (y.IsNameNull)
					return 1;
				// The string columns are ordered by string.CompareTo, which compares using the
				// current culture.
				return x.Name.CompareTo(y.Name);
			}
		}

		public class CommentComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsCommentNull && y.IsCommentNull)
					return 0;
				if (x.IsCommentNull)
					return -1;
				if (y.IsCommentNull)
					return 1;
				return x.Comment.CompareTo(y.Comment);
			}
		}

		public class InternalNameComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsInternalNameNull && y.IsInternalNameNull)
					return 0;
				if (x.IsInternalNameNull)
					return -1;
				if (y.IsInternalNameNull)
					return 1;
				return x.InternalName.CompareTo(y.InternalName);
			}
		}

		public class IsEveryoneGroupComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsIsEveryoneGroupNull && y.IsIsEveryoneGroupNull)
					return 0;
				if (x.IsIsEveryoneGroupNull)
					return -1;
				if (y.IsIsEveryoneGroupNull)
					return 1;
				// bool.CompareTo places false before true.
				return x.IsEveryoneGroup.CompareTo(y.IsEveryoneGroup);
			}
		}

		public class CallingTypeComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsCallingTypeNull && y.IsCallingTypeNull)
					return 0;
				if (x.IsCallingTypeNull)
					return -1;
				if (y.IsCallingTypeNull)
					return 1;
				return x.CallingType.CompareTo(y.CallingType);
			}
		}

		public class CallingTimeoutComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsCallingTimeoutNull && y.IsCallingTimeoutNull)
					return 0;
				if (x.IsCallingTimeoutNull)
					return -1;
				if (y.IsCallingTimeoutNull)
					return 1;
				return x.CallingTimeout.CompareTo(y.CallingTimeout);
			}
		}

		public class LastCalledPositionComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsLastCalledPositionNull && y.IsLastCalledPositionNull)
					return 0;
				if (x.IsLastCalledPositionNull)
					return -1;
				if (y.IsLastCalledPositionNull)
					return 1;
				return x.LastCalledPosition.CompareTo(y.LastCalledPosition);
			}
		}

		public class GroupNumbersComparer : Comparer<GroupAdminView1Entry> {
			public override int Compare(GroupAdminView1Entry x, GroupAdminView1Entry y) {
				if (x.IsGroupNumbersNull && y.IsGroupNumbersNull)
					return 0;
				if (x.IsGroupNumbersNull)
					return -1;
				if (y.IsGroupNumbersNull)
					return 1;
				return x.GroupNumbers.CompareTo(y.GroupNumbers);
			}
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// With no sort property the list is refilled in primary-collection order. Otherwise the
		/// property name is matched against SortableAttributes, and on a match the list is sorted
		/// ascending and then reversed for Descending, so LastCalledPosition 3, null, 1 becomes 3,
		/// 1, null. A name with no match leaves the list unchanged.
		/// </summary>
		private void ApplySort() {
			
			if (m_SortPropertyDescriptor == null) {
				FillFromPrimaryCollection();
				return;
			}
			
			foreach (SortableAttributes sortable in Enum.GetValues(typeof(SortableAttributes))) {
				if (m_SortPropertyDescriptor.Name.Equals(sortable.ToString())) {
					Sort(sortable); 
					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();
					break;
				}
			}
		}

		#region IBindingList implementation
		public bool AllowEdit { get { return true; } }
		public bool AllowNew { get { return true; } }
		public bool AllowRemove { get { return true; } }
		public bool IsSorted { get { return true; } }
		public ListSortDirection SortDirection { get { return m_SortDirection; } }
		public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
		public bool SupportsChangeNotification { get { return false; } }
		public bool SupportsSearching { get { return false; } }
		public bool SupportsSorting { get { return true; } }

		/// <summary>
		/// Backing delegate for the explicitly implemented ListChanged event; OnListChanged invokes
		/// it only when there is at least one subscriber.
		/// </summary>
		private ListChangedEventHandler onListChanged;
		event ListChangedEventHandler IBindingList.ListChanged {
			add {
				onListChanged += value;
			}
			remove {
				onListChanged -= value;
			}
		}

		public void AddIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		
		/// <summary>
		/// Adds a new entry with every column null to this list only, not to the primary
		/// collection, so RemoveSort or FillFromPrimaryCollection drops it again.
		/// </summary>
		public object AddNew() {
			GroupAdminView1Entry item = new GroupAdminView1Entry();
			Add(item);
			return item;
		}

		/// <summary>
		/// Stores the property and direction before sorting, so SortProperty and SortDirection
		/// report them to the binding afterwards; subscribers then get a single Reset.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clears the sort property so that ApplySort takes its refill path and the
		/// primary-collection order comes back.
		/// </summary>
		public void RemoveSort() {
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
	}
}
