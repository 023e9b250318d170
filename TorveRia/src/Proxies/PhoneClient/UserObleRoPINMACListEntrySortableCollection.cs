/*
 * Presents a copy of a primary collection's entries as a List that data-binding controls can sort
 * through IBindingList. FillFromPrimaryCollection takes the copy. ApplySort maps the sort
 * property's name onto SortableAttributes, sorts with one of the null-first comparers, reverses
 * for descending order and then raises a Reset notification. RemoveSort refills from the primary
 * collection. Sorting and AddNew therefore change only this list, and entries added with AddNew
 * are lost when the sort is removed.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.PhoneClient
{
	public class UserObleRoPINMACListEntrySortableCollection : List<UserObleRoPINMACListEntry>, IBindingList
	{
		protected UserObleRoPINMACListPrimaryCollection m_OrigCollection;
		public UserObleRoPINMACListEntrySortableCollection()
		{
			m_OrigCollection=null;
		}
		
		internal UserObleRoPINMACListEntrySortableCollection(UserObleRoPINMACListPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		PropertyDescriptor m_SortPropertyDescriptor;
		ListSortDirection m_SortDirection;
		
		ListChangedEventHandler onListChanged;
		event ListChangedEventHandler IBindingList.ListChanged { add { onListChanged += value; } remove {onListChanged -= value; } }
		/// <summary>
		/// One shared Reset event with index -1. It is raised after each sort change so bound views
		/// reload the whole list.
		/// </summary>
		ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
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
		/// Entries with a null UserID sort before all others and compare equal to each other. For
		/// UserIDs null, 5, 3 the ascending order is null, 3, 5. The three comparers below follow
		/// the same rule.
		/// </summary>
		public class UserIDComparer : Comparer<UserObleRoPINMACListEntry>
		{
			public override int Compare(UserObleRoPINMACListEntry x, UserObleRoPINMACListEntry y)
			{
				if(x.IsUserIDNull && y.IsUserIDNull) return 0;
				if(x.IsUserIDNull) return -1;
				if(y.IsUserIDNull) return 1;
				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class ObleRoPinComparer : Comparer<UserObleRoPINMACListEntry>
		{
			public override int Compare(UserObleRoPINMACListEntry x, UserObleRoPINMACListEntry y)
			{
				if(x.IsObleRoPinNull && y.IsObleRoPinNull) return 0;
				if(x.IsObleRoPinNull) return -1;
				if(y.IsObleRoPinNull) return 1;
				return x.ObleRoPin.CompareTo(y.ObleRoPin);
			}
		}
		public class AutoLoginPhoneComparer : Comparer<UserObleRoPINMACListEntry>
		{
			public override int Compare(UserObleRoPINMACListEntry x, UserObleRoPINMACListEntry y)
			{
				if(x.IsAutoLoginPhoneNull && y.IsAutoLoginPhoneNull) return 0;
				if(x.IsAutoLoginPhoneNull) return -1;
				if(y.IsAutoLoginPhoneNull) return 1;
				return x.AutoLoginPhone.CompareTo(y.AutoLoginPhone);
			}
		}
		public class AutoLoginComparer : Comparer<UserObleRoPINMACListEntry>
		{
			public override int Compare(UserObleRoPINMACListEntry x, UserObleRoPINMACListEntry y)
			{
				if(x.IsAutoLoginNull && y.IsAutoLoginNull) return 0;
				if(x.IsAutoLoginNull) return -1;
				if(y.IsAutoLoginNull) return 1;
				return x.AutoLogin.CompareTo(y.AutoLogin);
			}
		}
		
		
		public enum SortableAttributes
		{
			UserID,
			ObleRoPin,
			AutoLoginPhone,
			AutoLogin,
		}
		
		/// <summary>
		/// Clears first so repeated calls do not duplicate entries. Without a primary collection
		/// the list ends up empty.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();

			if(m_OrigCollection == null) return;
			
			for(int i = 0; i < m_OrigCollection.Count; i++)
			{
				this.Add(m_OrigCollection[i]);
			}
			
			return;
		}
		
		/// <summary>
		/// List.Sort is not stable, so entries with equal keys may change their relative order
		/// between sorts.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<UserObleRoPINMACListEntry> comparer = null;
			switch(sorting)
			{
				case SortableAttributes.UserID: 
				comparer = new UserIDComparer();
				break;
				case SortableAttributes.ObleRoPin: 
				comparer = new ObleRoPinComparer();
				break;
				case SortableAttributes.AutoLoginPhone: 
				comparer = new AutoLoginPhoneComparer();
				break;
				case SortableAttributes.AutoLogin: 
				comparer = new AutoLoginComparer();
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
		
		/// <summary>
		/// The property name must match an enum member exactly; if none matches, the list keeps its
		/// current order. Descending order comes from reversing the ascending result, so nulls end
		/// up last: 5, 3, null.
		/// </summary>
		void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection(); //revert to unsorted
				return;
			}
			
			foreach(SortableAttributes Attr in Enum.GetValues(typeof(SortableAttributes)))
			{
				if(m_SortPropertyDescriptor.Name.Equals(Attr.ToString()))
				{
					Sort(Attr);
					if(SortDirection == ListSortDirection.Descending)
						Reverse();
					return;
				}
			}
		}
		
		public void AddIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
		/// <summary>
		/// Adds the new entry to this list only, not to the primary collection.
		/// </summary>
		public object AddNew()
		{
			UserObleRoPINMACListEntry new_obj = new UserObleRoPINMACListEntry();
			this.Add(new_obj);
			return new_obj;
		}
		/// <summary>
		/// Sorts the current contents without refilling them, so entries added with AddNew stay in
		/// place.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		public int Find(PropertyDescriptor property, object key) { throw new NotImplementedException("The method or operation is not implemented."); }
		public void RemoveIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which
		/// restores its order.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	}

}
