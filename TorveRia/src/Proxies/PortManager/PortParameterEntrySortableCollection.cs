/*
 * Presents the entries of a PortParameterEntryCollection as a list that data-bound controls can
 * sort. The view is filled with the same entry objects as the source. ApplySort picks a comparer
 * by matching the property descriptor's name against SortableAttributes, sorts ascending, reverses
 * the result for descending, and then raises a Reset notification. The comparers place null fields
 * before any value, and removing the sort refills the view in source order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.PortManager
{
    public class PortParameterEntrySortableCollection : List<PortParameterEntry>, IBindingList, IList, ICollection
		, IEnumerable
	{
		#region Fields
		/// <summary>
		/// Source the view is refilled from; it is null for views made with the parameterless
		/// constructor, so those views refill to empty.
		/// </summary>
		protected PortParameterEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        #endregion

		#region IBindingList Members

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The new entry goes into this view only, not into m_OrigCollection, so a later refill
		/// from the source drops it.
		/// </summary>
		public object AddNew()
		{
			PortParameterEntry ret = new PortParameterEntry();
			Add(ret);
			return ret;
		}

        /// <summary>
        /// One shared Reset instance with index -1, raised after each sort change so bound controls
        /// reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Stores the sort choice before sorting, so SortProperty and SortDirection already report
        /// it when the Reset handlers run.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;

            ApplySort();

            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// With no descriptor, the view returns to source order. Otherwise the loop steps through
        /// SortableAttributes from EntryID to ValueBit and uses the member whose name equals the
        /// descriptor's name; a name with no match, such as ValueBinary, leaves the order
        /// unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (this.m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            for (SortableAttributes i = SortableAttributes.EntryID; i <= SortableAttributes.ValueBit; i++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    this.Sort(i);
                    if (this.m_SortDirection == ListSortDirection.Descending)
                    {
                        // Reverse turns the whole ascending result around, so null fields come
                        // last in descending order. For PortID values null, 5 and 2, ascending
                        // order gives null, 2, 5 and descending gives 5, 2, null.
                        this.Reverse();
                    }
                    return;
                }
            }
        }

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Refills from the source, so any earlier sort order and any entries added only to this
		/// view are gone.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// Explicit interface event, so subscribers must go through IBindingList; OnListChanged
		/// invokes whatever handlers are attached.
		/// </summary>
		event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
				onListChanged(this, ev);
		}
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

        public System.ComponentModel.ListSortDirection SortDirection
        {
            get { return this.m_SortDirection; }
        }

        public System.ComponentModel.PropertyDescriptor SortProperty
        {
            get { return this.m_SortPropertyDescriptor; }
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

		#endregion

		#region Constructors
		public PortParameterEntrySortableCollection() :
			base()
		{
			m_OrigCollection = null;
		}
		internal PortParameterEntrySortableCollection(PortParameterEntryCollection EntryCollection) :
			base()
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		#endregion
		#region ListSupport methods
		/// <summary>
		/// Clears first and then adds the source's entries in index order; they are the same
		/// instances, so edits made through the view change the source entries.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
			{
				return;
			}
			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
				   this.Add(m_OrigCollection[i]);
			}
		}
		/// <summary>
		/// Each SortableAttributes member maps to the comparer of the same name. List.Sort orders
		/// the entries in place and is not stable, so entries with equal keys may swap places.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PortParameterEntry> comparer = null;
			switch (sorting)
			{
			   case SortableAttributes.EntryID:
				   comparer = new EntryIDComparer();
				   break;
			   case SortableAttributes.PortID:
				   comparer = new PortIDComparer();
				   break;
			   case SortableAttributes.Name:
				   comparer = new NameComparer();
				   break;
			   case SortableAttributes.ValueType:
				   comparer = new ValueTypeComparer();
				   break;
			   case SortableAttributes.ValueString:
				   comparer = new ValueStringComparer();
				   break;
			   case SortableAttributes.ValueText:
				   comparer = new ValueTextComparer();
				   break;
			   case SortableAttributes.ValueInt:
				   comparer = new ValueIntComparer();
				   break;
			   case SortableAttributes.ValueDecimal:
				   comparer = new ValueDecimalComparer();
				   break;
			   case SortableAttributes.ValueGuid:
				   comparer = new ValueGuidComparer();
				   break;
			   case SortableAttributes.ValueBit:
				   comparer = new ValueBitComparer(); 
				   break;
			   default:
				   break;
			}
			base.Sort(comparer);
		}
		#endregion
		#region CompareClasses
		#region EntryIDComparer
		public class EntryIDComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				// Both null compare equal, and a null field ranks before any value; the comparers
				// below follow the same rule for their own field.
				if (x.IsEntryIDNull && y.IsEntryIDNull)
					return 0;
				if (x.IsEntryIDNull)
					return -1;
				if (y.IsEntryIDNull)
					return 1;
				return x.EntryID.CompareTo(y.EntryID);
			 }
		}
		#endregion
		#region PortIDComparer
		public class PortIDComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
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
		#region NameComparer
		public class NameComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
					return 0;
				if (x.IsNameNull)
					return -1;
				if (y.IsNameNull)
					return 1;
				// String.CompareTo uses the current culture, so the order of names, and of
				// ValueString and ValueText below, can vary with culture settings.
				return x.Name.CompareTo(y.Name);
			 }
		}
		#endregion
		#region ValueTypeComparer
		public class ValueTypeComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueTypeNull && y.IsValueTypeNull)
					return 0;
				if (x.IsValueTypeNull)
					return -1;
				if (y.IsValueTypeNull)
					return 1;
                return x.ValueType.CompareTo(y.ValueType);
			 }
		}
		#endregion
		#region ValueStringComparer
		public class ValueStringComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueStringNull && y.IsValueStringNull)
					return 0;
				if (x.IsValueStringNull)
					return -1;
				if (y.IsValueStringNull)
					return 1;
				return x.ValueString.CompareTo(y.ValueString);
			 }
		}
		#endregion
		#region ValueTextComparer
		public class ValueTextComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueTextNull && y.IsValueTextNull)
					return 0;
				if (x.IsValueTextNull)
					return -1;
				if (y.IsValueTextNull)
					return 1;
				return x.ValueText.CompareTo(y.ValueText);
			 }
		}
		#endregion
		#region ValueIntComparer
		public class ValueIntComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueIntNull && y.IsValueIntNull)
					return 0;
				if (x.IsValueIntNull)
					return -1;
				if (y.IsValueIntNull)
					return 1;
				return x.ValueInt.CompareTo(y.ValueInt);
			 }
		}
		#endregion
		#region ValueDecimalComparer
		public class ValueDecimalComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueDecimalNull && y.IsValueDecimalNull)
					return 0;
				if (x.IsValueDecimalNull)
					return -1;
				if (y.IsValueDecimalNull)
					return 1;
				return x.ValueDecimal.CompareTo(y.ValueDecimal);
			 }
		}
		#endregion
		#region ValueGuidComparer
		public class ValueGuidComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueGuidNull && y.IsValueGuidNull)
					return 0;
				if (x.IsValueGuidNull)
					return -1;
				if (y.IsValueGuidNull)
					return 1;
				return x.ValueGuid.CompareTo(y.ValueGuid);
			 }
		}
		#endregion
		#region ValueBitComparer
		public class ValueBitComparer : Comparer<PortParameterEntry>
		{
			public override int Compare(PortParameterEntry x, PortParameterEntry y)
			{
				if (x.IsValueBitNull && y.IsValueBitNull)
					return 0;
				if (x.IsValueBitNull)
					return -1;
				if (y.IsValueBitNull)
					return 1;
				// Boolean comparison puts false before true.
				return x.ValueBit.CompareTo(y.ValueBit);
			 }
		}
		#endregion
		/// <summary>
		/// Member names must match the property names a descriptor reports, since ApplySort finds
		/// the member by comparing names, and its loop relies on EntryID being first and ValueBit
		/// last.
		/// </summary>
		public enum SortableAttributes { EntryID, PortID, Name, ValueType, ValueString, ValueText, ValueInt, ValueDecimal, ValueGuid, ValueBit }
		#endregion
	}
}
