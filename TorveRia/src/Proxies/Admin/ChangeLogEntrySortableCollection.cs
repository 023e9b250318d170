/*
 * Holds ChangeLogEntry objects copied from a primary collection and lets data binding sort them
 * through IBindingList, or lets code filter them in place. FillFromPrimaryCollection rebuilds the
 * list from the primary collection. The Filter methods then delete non-matching entries from this
 * copy, and the Sort overloads reorder it with one of the nested null-aware comparers.
 * ApplySort(PropertyDescriptor, ...) maps the bound property name onto SortableAttributes, sorts,
 * reverses for descending and raises a Reset notification. RemoveSort refills from the primary
 * collection, which drops earlier filters and added rows.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Sortable and filterable list of change log entries.
	/// </summary>
	public class ChangeLogEntrySortableCollection : List<ChangeLogEntry>, IBindingList
	{
		/// <summary>
		/// Source of the entries; null when built with the parameterless constructor, in which case
		/// every refill leaves the list empty.
		/// </summary>
		protected ChangeLogPrimaryCollection m_OrigCollection;
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Backing delegate for the explicitly implemented IBindingList.ListChanged event; null
		/// until a handler subscribes.
		/// </summary>
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// Value the current filter compares against. Each Filter method stores it before RemoveAll
		/// so the matching predicate can read it, and each predicate casts it back to the type its
		/// Filter method stored.
		/// </summary>
		private object m_FilterValue;

		/// <summary>
		/// Orders entries by Date with null dates first: two nulls compare equal and a null sorts
		/// before any value. The other nested comparers follow the same pattern for their own
		/// field, e.g. dates null, D1, D2 for D1 &lt; D2.
		/// </summary>
		public class DateComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsDateNull && y.IsDateNull)
					return 0;
				else if (x.IsDateNull)
					return -1;
				else if (y.IsDateNull)
					return 1;
				else
					return x.Date.CompareTo(y.Date);
			} 
		}

		public class BillingRelevantComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsBillingRelevantNull && y.IsBillingRelevantNull)
					return 0;
				else if (x.IsBillingRelevantNull)
					return -1;
				else if (y.IsBillingRelevantNull)
					return 1;
				else
					return x.BillingRelevant.CompareTo(y.BillingRelevant);
			} 
		}

		public class UserComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsUserNull && y.IsUserNull)
					return 0;
				else if (x.IsUserNull)
					return -1;
				else if (y.IsUserNull)
					return 1;
				else
					return x.User.CompareTo(y.User);
			} 
		}

		public class KindComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsKindNull && y.IsKindNull)
					return 0;
				else if (x.IsKindNull)
					return -1;
				else if (y.IsKindNull)
					return 1;
				else
					return x.Kind.CompareTo(y.Kind);
			} 
		}

		public class ItemNameComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsItemNameNull && y.IsItemNameNull)
					return 0;
				else if (x.IsItemNameNull)
					return -1;
				else if (y.IsItemNameNull)
					return 1;
				else
					return x.ItemName.CompareTo(y.ItemName);
			} 
		}

		public class OriginalValueComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsOriginalValueNull && y.IsOriginalValueNull)
					return 0;
				else if (x.IsOriginalValueNull)
					return -1;
				else if (y.IsOriginalValueNull)
					return 1;
				else
					return x.OriginalValue.CompareTo(y.OriginalValue);
			} 
		}

		public class ModifiedValueComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsModifiedValueNull && y.IsModifiedValueNull)
					return 0;
				else if (x.IsModifiedValueNull)
					return -1;
				else if (y.IsModifiedValueNull)
					return 1;
				else
					return x.ModifiedValue.CompareTo(y.ModifiedValue);
			} 
		}
		public class OwnerNameComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsOwnerNameNull && y.IsOwnerNameNull)
					return 0;
				else if (x.IsOwnerNameNull)
					return -1;
				else if (y.IsOwnerNameNull)
					return 1;
				else
					return x.OwnerName.CompareTo(y.OwnerName);
			} 
		}

		public class AttributeNameComparer : Comparer<ChangeLogEntry>
		{
			public override int Compare(ChangeLogEntry x, ChangeLogEntry y) 
			{
				if (x.IsAttributeNameNull && y.IsAttributeNameNull)
					return 0;
				else if (x.IsAttributeNameNull)
					return -1;
				else if (y.IsAttributeNameNull)
					return 1;
				else
					return x.AttributeName.CompareTo(y.AttributeName);
			} 
		}


		/// <summary>
		/// Member names must equal the bound property names, because ApplySort matches
		/// PropertyDescriptor.Name against each member's ToString().
		/// </summary>
		public enum SortableAttributes
		{
			Date, 
			BillingRelevant,
			User, 
			Kind,
			ItemName, 
			OriginalValue, 
			ModifiedValue,
			OwnerName,
			AttributeName
		}

		/// <summary>
		/// parameterless constructor.
		/// </summary>
		public ChangeLogEntrySortableCollection()
		{
			m_OrigCollection = null;
		}
		
		/// <summary>
		/// constructor with one parameter. This sorts a given ChangeLogPrimaryCollection.
		/// </summary>
		/// <param name="EntryCollection">collection to sort</param>
		internal ChangeLogEntrySortableCollection(ChangeLogPrimaryCollection EntryCollection)
		{
			// Copies the entries at once so the list is usable right after construction.
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		#region  IBindingList
		/// <summary>
		/// A single Reset argument instance with index -1, reused for every sort change
		/// notification.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		#region common property accessors

		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first keeps repeated refills from duplicating entries.
			Clear();
			if (m_OrigCollection == null)
				return;
			for (int loop = 0; loop < m_OrigCollection.Count; loop ++)
			{
				// Each element is cast to ChangeLogEntry, so the primary collection must hold only
				// that type or the cast throws InvalidCastException.
				Add((ChangeLogEntry) m_OrigCollection[loop]);
			}
		}
		
		/// <summary>
		/// Picks the comparer for the given attribute and sorts in place in ascending order; every
		/// SortableAttributes member has a matching branch.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<ChangeLogEntry> comparer = null;
            if (sorting.Equals(SortableAttributes.Date))
                comparer = new DateComparer();
			else if (sorting.Equals(SortableAttributes.BillingRelevant))
                comparer = new BillingRelevantComparer();
			else if (sorting.Equals(SortableAttributes.User))
                comparer = new UserComparer();
			else if (sorting.Equals(SortableAttributes.Kind))
                comparer = new KindComparer();
			else if (sorting.Equals(SortableAttributes.ItemName))
                comparer = new ItemNameComparer();
			else if (sorting.Equals(SortableAttributes.OriginalValue))
                comparer = new OriginalValueComparer();
			else if (sorting.Equals(SortableAttributes.ModifiedValue))
                comparer = new ModifiedValueComparer();
			else if (sorting.Equals(SortableAttributes.OwnerName))
                comparer = new OwnerNameComparer();
			else if (sorting.Equals(SortableAttributes.AttributeName))
                comparer = new AttributeNameComparer();
			// List<T>.Sort is not a stable sort, so entries that compare equal may change their
			// relative order.
			Sort(comparer);
		}

		/// <summary>
		/// Predicate for RemoveAll, where true means remove. DateTime.Equals compares full ticks,
		/// so an entry on the same day but at a different time of day is removed.
		/// </summary>
		private bool HasNoOtherDate(ChangeLogEntry EntryObject)
		{
			if (EntryObject.Date.Equals((DateTime) m_FilterValue))
				return false;
			else
				return true;
		}
		public virtual void FilterDate(DateTime Date)
		{
			// Must be set before RemoveAll runs, since HasNoOtherDate reads it.
			m_FilterValue = Date;
			// Filters act on the current contents, so successive filters narrow the list
			// cumulatively; only FillFromPrimaryCollection restores removed entries.
			RemoveAll(new Predicate<ChangeLogEntry>(HasNoOtherDate));
		}

		/// <summary>
		/// An entry with no user stored never matches the filter value, so it is discarded.
		/// </summary>
		private bool HasNoOtherUser(ChangeLogEntry EntryObject)
		{
			if (!EntryObject.IsUserNull && EntryObject.User.Equals((string) m_FilterValue))
				return false;
			else
				return true;
		}
		public virtual void FilterUser(string User)
		{
			m_FilterValue = User;
			RemoveAll(new Predicate<ChangeLogEntry>(HasNoOtherUser));
		}

		private bool HasNoOtherKind(ChangeLogEntry EntryObject)
		{
			// The Int16 cast unboxes correctly only because FilterKind stores an Int16 value.
			if (EntryObject.Kind.Equals((Int16) m_FilterValue))
				return false;
			else
				return true;
		}
		public virtual void FilterKind(Int16 Kind)
		{
			m_FilterValue = Kind;
			RemoveAll(new Predicate<ChangeLogEntry>(HasNoOtherKind));
		}
		
		private bool HasNoOtherItemName(ChangeLogEntry EntryObject)
		{
			if (EntryObject.ItemName.Equals((string) m_FilterValue))
				return false;
			else
				return true;
		}
		public virtual void FilterItemName(string ItemName)
		{
			m_FilterValue = ItemName;
			RemoveAll(new Predicate<ChangeLogEntry>(HasNoOtherItemName));
		}
		#endregion
		/// <summary>
		/// Raises ListChanged only when a subscriber exists; protected virtual so derived lists can
		/// intercept notifications.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev) 
		{
			if (onListChanged != null) 
			{
				onListChanged(this, ev);
			}
		}
		/// <summary>
		/// Reorders the list according to the stored descriptor and direction. With no descriptor
		/// it refills from the primary collection instead of sorting, which restores the source
		/// order.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			// Finds the enum member whose name equals the descriptor name; if none matches, the
			// list is left unchanged. For example, 'User' with Descending first sorts null users
			// to the front, then Reverse moves them to the end.
			foreach (SortableAttributes attribute in Enum.GetValues(typeof(SortableAttributes)))
			{
				if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
				{
					Sort(attribute);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}
					break;
				}
			}
		}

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
		/// Reports true whether or not a sort descriptor is set.
		/// </summary>
		public bool IsSorted
		{
			get
			{
				return true;
			}
		}
	
		
		
		
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Appends a new empty entry to this list only. The primary collection is untouched, so a
		/// later refill or RemoveSort drops it.
		/// </summary>
		public object AddNew()
		{
			ChangeLogEntry entry = new ChangeLogEntry();
			Add(entry);
			return entry;
		}

		/// <summary>
		/// Stores descriptor and direction before the private ApplySort reads them, then notifies
		/// subscribers with a Reset so bound views reload.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			ApplySort();

			// Raised even when no enum member matched the descriptor.
			OnListChanged(this.m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}

		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}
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
		/// Returns false, although ApplySort and RemoveSort still raise ListChanged to any
		/// subscribers.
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

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which also
		/// discards filters and entries added by AddNew.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(this.m_ResetEvent);
		}
		#endregion
	};	
}
