/*
 * Offers a sortable, bindable view of a PortParameterEntryCollection as a List<PortParameterEntry>
 * that implements IBindingList. The view is filled with the source collection's items in their
 * order. ApplySort picks a nested comparer by matching the binding property name against
 * SortableAttributes, sorts ascending, reverses for a descending sort, and then raises a Reset
 * notification. RemoveSort refills the view from the source, which restores the source order.
 * Items added to the view are not written back to the source collection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using TorroTia.Diagnostics;
using TorroTia.Exceptions;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// SortableCollection for PortParameterEntry
	/// </summary>
	public class PortParameterEntrySortableCollection : List<PortParameterEntry>, IBindingList
	{
		/// <summary>
		/// Member names must match the property names that bindings pass in, because ApplySort
		/// compares PropertyDescriptor.Name with each member's ToString().
		/// </summary>
		public enum SortableAttributes { EntryID, PortID, Name, ValueType, ValueString, ValueText, ValueInt, ValueDecimal, ValueGuid, ValueBit };

		/// <summary>
		/// Each nested comparer places an entry whose field is flagged null before all others and
		/// treats two null entries as equal; values are compared only when both are set. For
		/// EntryIDs null, 5 and 3, the ascending order is null, 3, 5.
		/// </summary>
		public class EntryIDComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsEntryIDNull && y.IsEntryIDNull)
					return(0);
				if (x.IsEntryIDNull)
					return(-1);
				if (y.IsEntryIDNull)
					return(1);
				return(x.EntryID.CompareTo(y.EntryID));
			}
		}
		public class PortIDComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsPortIDNull && y.IsPortIDNull)
					return(0);
				if (x.IsPortIDNull)
					return(-1);
				if (y.IsPortIDNull)
					return(1);
				return(x.PortID.CompareTo(y.PortID));
			}
		}
		public class NameComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
					return(0);
				if (x.IsNameNull)
					return(-1);
				if (y.IsNameNull)
					return(1);
				return(x.Name.CompareTo(y.Name));
			}
		}
		public class ValueTypeComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueTypeNull && y.IsValueTypeNull)
					return(0);
				if (x.IsValueTypeNull)
					return(-1);
				if (y.IsValueTypeNull)
					return(1);
				return(x.ValueType.CompareTo(y.ValueType));
			}
		}
		public class ValueStringComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueStringNull && y.IsValueStringNull)
					return(0);
				if (x.IsValueStringNull)
					return(-1);
				if (y.IsValueStringNull)
					return(1);
				return(x.ValueString.CompareTo(y.ValueString));
			}
		}
		public class ValueTextComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueTextNull && y.IsValueTextNull)
					return(0);
				if (x.IsValueTextNull)
					return(-1);
				if (y.IsValueTextNull)
					return(1);
				return(x.ValueText.CompareTo(y.ValueText));
			}
		}
		public class ValueIntComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueIntNull && y.IsValueIntNull)
					return(0);
				if (x.IsValueIntNull)
					return(-1);
				if (y.IsValueIntNull)
					return(1);
				return(x.ValueInt.CompareTo(y.ValueInt));
			}
		}
		public class ValueDecimalComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueDecimalNull && y.IsValueDecimalNull)
					return(0);
				if (x.IsValueDecimalNull)
					return(-1);
				if (y.IsValueDecimalNull)
					return(1);
				return(x.ValueDecimal.CompareTo(y.ValueDecimal));
			}
		}
		public class ValueGuidComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueGuidNull && y.IsValueGuidNull)
					return(0);
				if (x.IsValueGuidNull)
					return(-1);
				if (y.IsValueGuidNull)
					return(1);
				return(x.ValueGuid.CompareTo(y.ValueGuid));
			}
		}
		public class ValueBitComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueBitNull && y.IsValueBitNull)
					return(0);
				if (x.IsValueBitNull)
					return(-1);
				if (y.IsValueBitNull)
					return(1);
				return(x.ValueBit.CompareTo(y.ValueBit));
			}
		}

		/// <summary>
		/// Source for FillFromPrimaryCollection. It is null for a view made with the public
		/// constructor, and such a view stays empty on every refill.
		/// </summary>
		protected PortParameterEntryCollection m_OrigCollection;
    
		/// <summary>
		/// Constructor
		/// </summary>
		public PortParameterEntrySortableCollection():base()
		{
			this.m_OrigCollection = null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal PortParameterEntrySortableCollection(PortParameterEntryCollection EntryCollection):base()
		{
			// The source must be assigned before FillFromPrimaryCollection runs, since that method
			// reads it.
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}
		
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first lets repeated calls rebuild the view instead of appending duplicates,
			// and entries removed from the source also drop out here.
			this.Clear();
			if (m_OrigCollection == null)
				return;
			for (int i=0; i<m_OrigCollection.Count; i++)
			{
				this.Add(m_OrigCollection[i]);
			}
		}
		
	#region Interface IBindingList
		/// <summary>
		/// Null means no sort is active; ApplySort then restores the source order.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		/// <summary>
		/// Holds Ascending until a sort is applied.
		/// </summary>
		private ListSortDirection m_SortDirection;
		private event ListChangedEventHandler onListChanged;

		/// <summary>
		/// The event is exposed only through the explicit IBindingList interface, so binding code
		/// reaches it through an IBindingList reference.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { this.onListChanged += value; }
			remove { this.onListChanged -= value; }
		}
        
		/// <summary>
		/// One Reset argument with index -1 is shared by every notification, telling listeners to
		/// reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PortParameterEntry>	comparer = null;
			
			// Each SortableAttributes value maps to the comparer class of the same name.
			switch (sorting)
			{
				case SortableAttributes.EntryID :
					comparer = new EntryIDComparer();
					break;
				case SortableAttributes.PortID :
					comparer = new PortIDComparer();
					break;
				case SortableAttributes.Name :
					comparer = new NameComparer();
					break;
				case SortableAttributes.ValueType :
					comparer = new ValueTypeComparer();
					break;
				case SortableAttributes.ValueString :
					comparer = new ValueStringComparer();
					break;
				case SortableAttributes.ValueText :
					comparer = new ValueTextComparer();
					break;
				case SortableAttributes.ValueInt :
					comparer = new ValueIntComparer();
					break;
				case SortableAttributes.ValueDecimal :
					comparer = new ValueDecimalComparer();
					break;
				case SortableAttributes.ValueGuid :
					comparer = new ValueGuidComparer();
					break;
				case SortableAttributes.ValueBit :
					comparer = new ValueBitComparer();
					break;
			}
						
			base.Sort(comparer);
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			// The event is raised only when a handler is attached.
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}
		/// <summary>
		/// Example: a descriptor named ValueInt with Descending sorts by ValueInt and then
		/// reverses, so entries with a null ValueInt end up last. A name that matches no member
		/// leaves the list as it is. The loop bound relies on ValueBit being the last enum member.
		/// </summary>
		private void ApplySort()
		{
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			
			for (SortableAttributes sorting = SortableAttributes.EntryID; sorting <= SortableAttributes.ValueBit; sorting ++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					this.Sort(sorting);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						this.Reverse();
					}
					break;
				}
			}
		}

		public bool AllowEdit { get {return (true); }}
		public bool AllowNew {get {return(true);}}
		public bool AllowRemove {get {return(true);}}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The new entry goes into this view only, so a later RemoveSort or
		/// FillFromPrimaryCollection drops it.
		/// </summary>
		public object AddNew()
		{
			PortParameterEntry entry = new PortParameterEntry();
			this.Add(entry);
			return(entry);
		}

		/// <summary>
		/// The settings are stored first because the private ApplySort reads them from the fields.
		/// Listeners are notified only after the list has been reordered.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
        
			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public bool IsSorted {get {return(true);}}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the source in its original order,
		/// and a Reset notification follows.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}

		public ListSortDirection SortDirection {get { return(this.m_SortDirection); }}
		public PropertyDescriptor SortProperty { get { return(this.m_SortPropertyDescriptor); }}
		public bool SupportsChangeNotification {get{return(false);}}
		public bool SupportsSearching {get{return(false);}}
		public bool SupportsSorting {get{return(true);}}
	#endregion Interface IBindingList
	
	}
} // TorveRia namespace
