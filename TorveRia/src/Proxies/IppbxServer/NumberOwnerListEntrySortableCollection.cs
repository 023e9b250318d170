/*
 * Gives a data-bound view over the entries of a NumberOwnerListPrimaryCollection whose order can
 * change without touching the source collection. The constructor copies the source's entry
 * references into this list, and FillFromPrimaryCollection can copy them again later.
 * IBindingList.ApplySort maps a PropertyDescriptor name to a SortableAttributes value, sorts with
 * the matching comparer and reverses for descending order. RemoveSort refills from the source to
 * restore its order. Both calls then raise a single Reset notification to listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using TorroTia.Exceptions;
namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Derives from List, so items can also be added or removed directly without raising
	/// ListChanged; only ApplySort and RemoveSort notify listeners.
	/// </summary>
	public class NumberOwnerListEntrySortableCollection:List<NumberOwnerListEntry>,IBindingList
	{
	
	#region Private Members
		/// <summary>
		/// Source of the entries; null for a default-constructed list, in which case every refill
		/// just empties this list.
		/// </summary>
		protected	NumberOwnerListPrimaryCollection	m_OrigCollection;
		/// <summary>
		/// Null means no sort is active, and ApplySort then restores the source order.
		/// </summary>
		private		PropertyDescriptor					            m_SortPropertyDescriptor=null;

		/// <summary>
		/// Starts as Ascending, the enum's zero value, until ApplySort sets it.
		/// </summary>
		private		ListSortDirection					m_SortDirection;

		/// <summary>
		/// Backing delegate for ListChanged, which is only reachable through an IBindingList
		/// reference because the event is implemented explicitly.
		/// </summary>
		private		event ListChangedEventHandler		onListChanged;
		
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add{onListChanged+=value;}
			remove{onListChanged-=value;}
		}
		#endregion
		
		#region Construction
		//Construction our own CustomList so we can manipulate item order not permanent
		//without changing the original list
		public NumberOwnerListEntrySortableCollection()
		{
			m_OrigCollection=null;
		}
		
		/// <summary>
		/// Shares entry references with the given collection rather than copying entries, so edits
		/// to an entry show in both.
		/// </summary>
		internal NumberOwnerListEntrySortableCollection(NumberOwnerListPrimaryCollection EntryCollection)
		{
			//Use one collection to fill another
			m_OrigCollection=EntryCollection;
			FillFromPrimaryCollection();
		}
		#endregion
		
		#region Helper Functions 
		/// <summary>
		/// Because this is virtual and called from the constructor, an override runs before a
		/// derived class's constructor body.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			//Remove entries
			this.Clear();
	
			//Fill  Collection
			if (m_OrigCollection==null) return;
			// Copies references by index, so the result has the same order as the source
			// collection.
			for (int i=0;i<m_OrigCollection.Count;i++)
			{
				this.Add(m_OrigCollection[i]);
			}
		}
		
		#region Sort incl. Comparer Classes
		public enum SortableAttributes
		{
			MatchType,
			Position,
			UserID,
			CallingType,
			CallingTimeout,
			Number,
			NumberAccessGranted,
			GroupID,
			InternalNumber,
			IsFaxNumber,
			PortID,
			IsMemCallAllowed,
			Hops,
			PortBundleID
		}
		
		/// <summary>
		/// All SortableAttributes values are handled; the chosen comparer is passed to List.Sort,
		/// which is not stable, so entries with equal keys may change places between sorts.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<NumberOwnerListEntry> sort=null;

			switch(sorting){
				case SortableAttributes.MatchType:
					sort = new MatchTypeComparer();		
				break;	
				
				case SortableAttributes.Position:
					sort = new PositionComparer();		
				break;	
				
				case SortableAttributes.UserID:
					sort = new UserIDComparer();		
				break;	
				
				case SortableAttributes.CallingType:
					sort = new CallingTypeComparer();		
				break;	
				
				case SortableAttributes.CallingTimeout:
					sort = new CallingTimeoutComparer();		
				break;	
				
				case SortableAttributes.Number:
					sort = new NumberComparer();		
				break;	
				
				case SortableAttributes.NumberAccessGranted:
					sort = new NumberAccessGrantedComparer();		
				break;	
				
				case SortableAttributes.GroupID:
					sort = new GroupIDComparer();		
				break;	
				
				case SortableAttributes.InternalNumber:
					sort = new InternalNumberComparer();		
				break;	
				
				case SortableAttributes.IsFaxNumber:
					sort = new IsFaxNumberComparer();		
				break;	
				
				case SortableAttributes.PortID:
					sort = new PortIDComparer();		
				break;	
				
				case SortableAttributes.IsMemCallAllowed:
					sort = new IsMemCallAllowedComparer();		
				break;	
				
				case SortableAttributes.Hops:
					sort = new HopsComparer();		
				break;	
				
				case SortableAttributes.PortBundleID:
					sort = new PortBundleIDComparer();		
				break;	
			}

			//Call List Method
			base.Sort(sort);
		}
		
		/// <summary>
		/// Every comparer below follows the same rule: an entry whose field is flagged null sorts
		/// before any entry with a value, two null-flagged entries count as equal, and otherwise
		/// the typed values are compared.
		/// </summary>
		public class MatchTypeComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				// The null flags are checked before the values are read, so a null field's stored
				// value never affects the order.
				if (x.IsMatchTypeNull && y.IsMatchTypeNull)	return 0;
				if (x.IsMatchTypeNull) return -1;
				if (y.IsMatchTypeNull) return 1;
				return x.MatchType.CompareTo(y.MatchType);
			}
		}
		public class PositionComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsPositionNull && y.IsPositionNull)	return 0;
				if (x.IsPositionNull) return -1;
				if (y.IsPositionNull) return 1;
				return x.Position.CompareTo(y.Position);
			}
		}
		public class UserIDComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)	return 0;
				if (x.IsUserIDNull) return -1;
				if (y.IsUserIDNull) return 1;
				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class CallingTypeComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsCallingTypeNull && y.IsCallingTypeNull)	return 0;
				if (x.IsCallingTypeNull) return -1;
				if (y.IsCallingTypeNull) return 1;
				return x.CallingType.CompareTo(y.CallingType);
			}
		}
		public class CallingTimeoutComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsCallingTimeoutNull && y.IsCallingTimeoutNull)	return 0;
				if (x.IsCallingTimeoutNull) return -1;
				if (y.IsCallingTimeoutNull) return 1;
				return x.CallingTimeout.CompareTo(y.CallingTimeout);
			}
		}
		public class NumberComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsNumberNull && y.IsNumberNull)	return 0;
				if (x.IsNumberNull) return -1;
				if (y.IsNumberNull) return 1;
				return x.Number.CompareTo(y.Number);
			}
		}
		public class NumberAccessGrantedComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsNumberAccessGrantedNull && y.IsNumberAccessGrantedNull)	return 0;
				if (x.IsNumberAccessGrantedNull) return -1;
				if (y.IsNumberAccessGrantedNull) return 1;
				return x.NumberAccessGranted.CompareTo(y.NumberAccessGranted);
			}
		}
		public class GroupIDComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsGroupIDNull && y.IsGroupIDNull)	return 0;
				if (x.IsGroupIDNull) return -1;
				if (y.IsGroupIDNull) return 1;
				return x.GroupID.CompareTo(y.GroupID);
			}
		}
		public class InternalNumberComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsInternalNumberNull && y.IsInternalNumberNull)	return 0;
				if (x.IsInternalNumberNull) return -1;
				if (y.IsInternalNumberNull) return 1;
				return x.InternalNumber.CompareTo(y.InternalNumber);
			}
		}
		public class IsFaxNumberComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)	return 0;
				if (x.IsIsFaxNumberNull) return -1;
				if (y.IsIsFaxNumberNull) return 1;
				return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
			}
		}
		public class PortIDComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsPortIDNull && y.IsPortIDNull)	return 0;
				if (x.IsPortIDNull) return -1;
				if (y.IsPortIDNull) return 1;
				return x.PortID.CompareTo(y.PortID);
			}
		}
		public class IsMemCallAllowedComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsIsMemCallAllowedNull && y.IsIsMemCallAllowedNull)	return 0;
				if (x.IsIsMemCallAllowedNull) return -1;
				if (y.IsIsMemCallAllowedNull) return 1;
				return x.IsMemCallAllowed.CompareTo(y.IsMemCallAllowed);
			}
		}
		public class HopsComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsHopsNull && y.IsHopsNull)	return 0;
				if (x.IsHopsNull) return -1;
				if (y.IsHopsNull) return 1;
				return x.Hops.CompareTo(y.Hops);
			}
		}
		public class PortBundleIDComparer : Comparer<NumberOwnerListEntry>
		{
			public override int Compare(NumberOwnerListEntry x, NumberOwnerListEntry y)
			{
				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)	return 0;
				if (x.IsPortBundleIDNull) return -1;
				if (y.IsPortBundleIDNull) return 1;
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}
		#endregion

		/// <summary>
		/// Does nothing when no handler has subscribed through IBindingList.ListChanged.
		/// </summary>
		protected virtual void	OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged!=null)onListChanged(this,ev);
		}
		
		#endregion

		#region	Implementing IBindingList
		public bool AllowEdit
		{
			get{return true;}
		}
		
		public bool AllowNew
		{
			get{return true;}
		}
		
		public bool AllowRemove
		{
			get{return true;}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The new entry is appended only to this view and never to the source collection, so a
		/// later RemoveSort drops it.
		/// </summary>
		public object AddNew()
		{
			NumberOwnerListEntry tmp= new NumberOwnerListEntry();
			this.Add(tmp);
			return tmp;
		}

		/// <summary>
		/// Stores the descriptor and direction before sorting, because the private ApplySort reads
		/// them from the fields.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor=property;
			m_SortDirection=direction;
			ApplySort();
			// Sends Reset with index -1, so bound controls re-read the whole list rather than a
			// single row.
			OnListChanged(m_ResetEvent);
		}
		
		/// <summary>
		/// Either re-sorts by the stored property or, when none is stored, reloads the unsorted
		/// source order.
		/// </summary>
		private void ApplySort()
		{
			// Refilling from the source discards any earlier ordering as well as any items added
			// only to this view.
			if (m_SortPropertyDescriptor==null)
			{
				FillFromPrimaryCollection();
				return;
			}
			// The property name must exactly match an enum member's name, case included; if no
			// name matches, the list stays in its current order, though callers still raise Reset.
			foreach(SortableAttributes enumVal in Enum.GetValues(typeof(SortableAttributes)))
			{
				if (m_SortPropertyDescriptor.Name.Equals(enumVal.ToString()))
				{
					Sort(enumVal);
					// Descending is an ascending sort followed by a reversal, so null-flagged
					// entries move to the end. For example, Hops values 3, null, 1 sort ascending
					// to null, 1, 3 and descending to 3, 1, null.
					if (m_SortDirection==ListSortDirection.Descending) this.Reverse();
					break;
				}
			}
		}
		
		/// <summary>
		/// Searching is not offered, matching SupportsSearching returning false.
		/// </summary>
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reports true even after RemoveSort, when no sort property is set.
		/// </summary>
		public bool IsSorted
		{
			get{return true;}
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		public void RemoveSort()
		{
			m_SortPropertyDescriptor=null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public ListSortDirection SortDirection
		{
			get{return m_SortDirection;}
		}

		public PropertyDescriptor SortProperty
		{
			get{return m_SortPropertyDescriptor;}
		}

		/// <summary>
		/// False because direct list edits raise no ListChanged events; only a sort or RemoveSort
		/// produces the Reset event.
		/// </summary>
		public bool SupportsChangeNotification
		{
			get{return false;}
		}

		public bool SupportsSearching
		{
			get{return false;}
		}

		public bool SupportsSorting
		{
			get{return true;}
		}
		
		//Pre-constructed EventArgs
		private ListChangedEventArgs m_ResetEvent=new ListChangedEventArgs(ListChangedType.Reset,-1);
		#endregion
	}
}
