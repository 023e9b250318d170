/*
 * Gives data-binding clients a sortable view over a MembershipEntryCollection. The view is its own
 * List filled with the same entry objects, so sorting reorders only this list. Removing the sort
 * refills the list from the original collection in that collection's order. Through IBindingList,
 * ApplySort maps the property descriptor's name to a SortableAttributes value, sorts with the
 * matching comparer and raises a Reset ListChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// This class is a sortable Filter Collection; 
	/// </summary>
	public class MembershipEntrySortableCollection : List<MembershipEntry>, System.ComponentModel.IBindingList
	{
		protected MembershipEntryCollection m_OrigCollection;

		/// <summary>
		/// All three comparers follow one rule: a null value sorts before any value, and two nulls
		/// compare equal. For example, positions null, 2 and 1 sort ascending as null, 1, 2.
		/// </summary>
		public class UserIDComparer : Comparer<MembershipEntry>
		{
			public override int Compare(MembershipEntry x, MembershipEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)
					return 0;
				if (x.IsUserIDNull)
					return -1;
				if (y.IsUserIDNull)
					return 1;
				return x.UserID.CompareTo(y.UserID);
			}
		}

		public class GroupIDComparer : Comparer<MembershipEntry>
		{
			public override int Compare(MembershipEntry x, MembershipEntry y)
			{
				if (x.IsGroupIDNull && y.IsGroupIDNull)
					return 0;
				if (x.IsGroupIDNull)
					return -1;
				if (y.IsGroupIDNull)
					return 1;
				return x.GroupID.CompareTo(y.GroupID);
			}
		}

		public class PositionComparer : Comparer<MembershipEntry>
		{
			public override int Compare(MembershipEntry x, MembershipEntry y)
			{
				if (x.IsPositionNull && y.IsPositionNull)
					return 0;
				if (x.IsPositionNull)
					return -1;
				if (y.IsPositionNull)
					return 1;
				return x.Position.CompareTo(y.Position);
			}
		}


		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor = null;
		private System.ComponentModel.ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		/// <summary>
		/// This is the Default contructor. It is not usefull for Filtering since there is no
		/// primay collection.
		/// For Filtering, use the parametrized constructor MembershipEntrySortableCollection(MembershipEntryCollection);
		/// </summary>
		public MembershipEntrySortableCollection() : base()
		{
				m_OrigCollection = null;
		}

		/// <summary>
		/// Use this constructor if you want to manipulate a MembershipEntryCollection collection. 
		/// </summary>
		/// <param name="EntryCollection"></param>
		internal MembershipEntrySortableCollection(MembershipEntryCollection EntryCollection) : base()
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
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

		private ListChangedEventHandler onListChanged;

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
		/// This one event instance, with index -1, is reused for every Reset notification.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public bool IsSorted
		{
			get
			{
				return true;
			}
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

		/// <summary>
		/// Throws away the current order and any entries added through AddNew, then re-adds the
		/// original collection's entries in their order. With no original collection the list stays
		/// empty.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
				return;
			for (int i=0;i<m_OrigCollection.Count;i++)
				Add(m_OrigCollection[i]);
		}

		public virtual void Sort(MembershipEntrySortableCollection.SortableAttributes sorting)
		{
			IComparer<MembershipEntry>	comparer = null;
			switch(sorting)
			{
				case SortableAttributes.UserID:
					comparer = new UserIDComparer();
					break;
			
				case SortableAttributes.GroupID:
					comparer = new GroupIDComparer();
					break;
			
				case SortableAttributes.Position:
					comparer = new PositionComparer();
					break;
			
			}
			Sort(comparer);
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		public enum SortableAttributes
		{
			UserID, GroupID, Position 
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			
			// Walks the enum from UserID to Position and compares each name with the descriptor's
			// name, so a descriptor named "GroupID" selects GroupIDComparer. A name that matches
			// none leaves the order unchanged.
			for(SortableAttributes sortAttr = SortableAttributes.UserID;sortAttr <= SortableAttributes.Position;sortAttr++)
				if (m_SortPropertyDescriptor.Name.Equals(sortAttr.ToString()))
				{
					Sort(sortAttr);
					// Descending order comes from reversing the ascending result, so nulls end up
					// last: null, 1, 2 becomes 2, 1, null.
					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();
					break;
				}
		}

		#region IBindingList Members

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The new entry is detached and goes only into this list, not into the original
		/// collection, so FillFromPrimaryCollection drops it.
		/// </summary>
		public object AddNew()
		{
			MembershipEntry	returnEntry = new MembershipEntry();
			this.Add(returnEntry);
			return returnEntry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException();
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		public void RemoveSort()
		{
			// With no descriptor, ApplySort refills the list from the original collection, which
			// restores that collection's order.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		#endregion
	}

}
