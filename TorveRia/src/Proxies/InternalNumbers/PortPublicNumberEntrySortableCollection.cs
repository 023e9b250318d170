/*
 * Presents the entries of a PortPublicNumberEntryCollection as a List that data-binding code can
 * sort through IBindingList. The internal constructor copies the source entries into the list.
 * ApplySort and RemoveSort store the sort property and direction, reorder the list through the
 * private ApplySort, and then raise one Reset notification to any ListChanged subscriber. A sort
 * property is matched by name to a SortableAttributes member, and each member selects one of the
 * nested comparers, which place entries with a null field before those with a value. Removing the
 * sort rebuilds the list from the source collection, which restores the source order and drops any
 * entry added only here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// Sortable class derived from List
	/// </summary>
	public class PortPublicNumberEntrySortableCollection : List<PortPublicNumberEntry>, IBindingList
	{
		/// <summary>
		/// Source of the entries. It is null after the parameterless constructor, and then
		/// FillFromPrimaryCollection and RemoveSort leave the list empty.
		/// </summary>
		protected PortPublicNumberEntryCollection m_OrigCollection;

		// Events-----------------------------------------
		event ListChangedEventHandler IBindingList.ListChanged
		{
			// Handlers are kept in the private onListChanged delegate, which OnListChanged
			// invokes, so subscribers reach this event only through an IBindingList reference.
			add	{ onListChanged += value; }
			remove	{ onListChanged -= value; }
		}

		// Members-----------------------------------------
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// A single Reset instance with index -1 is reused for every notification raised by
		/// ApplySort and RemoveSort.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		[Serializable]
		public class EntryIDComparer : Comparer<PortPublicNumberEntry>
		{
			/// <summary>
			/// Entries whose EntryID is null sort first: two nulls compare equal, a null x gives
			/// -1, a null y gives 1, and otherwise the EntryID values are compared. The PortID,
			/// PublicNumberID and Hide comparers below apply the same rule to their own field.
			/// </summary>
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsEntryIDNull && y.IsEntryIDNull)
					return 0;
				if (x.IsEntryIDNull)
					return -1;
				if (y.IsEntryIDNull)
					return 1;
				return x.EntryID.CompareTo(y.EntryID);
			}
		}

		[Serializable]
		public class PortIDComparer : Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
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

		[Serializable]
		public class PublicNumberIDComparer : Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsPublicNumberIDNull && y.IsPublicNumberIDNull)
					return 0;
				if (x.IsPublicNumberIDNull)
					return -1;
				if (y.IsPublicNumberIDNull)
					return 1;
				return x.PublicNumberID.CompareTo(y.PublicNumberID);
			}
		}

		[Serializable]
		public class HideComparer : Comparer<PortPublicNumberEntry>
		{
			public override int Compare(PortPublicNumberEntry x, PortPublicNumberEntry y)
			{
				if (x.IsHideNull && y.IsHideNull)
					return 0;
				if (x.IsHideNull)
					return -1;
				if (y.IsHideNull)
					return 1;
				return x.Hide.CompareTo(y.Hide);
			}
		}
		
		#region Constructors
		/// <summary>
		/// Initialize an empty instance
		/// </summary>
		public PortPublicNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Initialize an instance taking the entries of the given collection
		/// </summary>
		internal PortPublicNumberEntrySortableCollection(PortPublicNumberEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			// The list is filled at once, so a new instance shows the source entries in source
			// order before any sort is applied.
			FillFromPrimaryCollection();
		}

		#endregion

		#region IBindingList Interface
		/// <summary>
		/// Returns always true
		/// </summary>
		public bool AllowEdit
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns always true
		/// </summary>
		public bool AllowNew
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Returns always true
		/// </summary>
		public bool AllowRemove
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns always true
		/// </summary>
		public bool IsSorted
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the sort direction
		/// </summary>
		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}

		/// <summary>
		/// Returns the sort attribute name
		/// </summary>
		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}

		/// <summary>
		/// Returns always false
		/// </summary>
		public bool SupportsChangeNotification
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns always false
		/// </summary>
		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Returns always true
		/// </summary>
		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Adds a new PortPublicNumberEntry entry to the collection
		/// </summary>
		/// <returns></returns>
		public object AddNew()
		{
			PortPublicNumberEntry entry = new PortPublicNumberEntry();
			// The new entry is added only to this list and not to the source collection, so the
			// next FillFromPrimaryCollection, for example through RemoveSort, discards it.
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// Sorts the entries
		/// </summary>
		/// <param name="property"></param>
		/// <param name="direction"></param>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			// Both fields are stored before the private ApplySort reads them. The Reset event
			// follows the reorder so that bound views redraw the whole list.
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first stops a refill from duplicating entries. The loop then adds the
			// source entries in index order.
			Clear();
			if (m_OrigCollection == null) 
				return;
			for (int i = 0; i < m_OrigCollection.Count; i++ )
				this.Add(m_OrigCollection[i]);
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PortPublicNumberEntry> hlp = null;
			if (sorting == SortableAttributes.EntryID)
				hlp = new EntryIDComparer();
			else if (sorting == SortableAttributes.PortID)
				hlp = new PortIDComparer();
			else if (sorting == SortableAttributes.PublicNumberID)
				hlp = new PublicNumberIDComparer();
			else if (sorting == SortableAttributes.Hide)
				hlp = new HideComparer();
			// A value outside the four members leaves hlp null, and List.Sort then uses
			// Comparer<PortPublicNumberEntry>.Default.
			base.Sort(hlp);
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			// A null sort property means unsorted, so the list is rebuilt from the source
			// collection, which restores its order.
			if (m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			// The descriptor name is compared with each enum name. For example, a property named
			// PortID selects SortableAttributes.PortID and therefore PortIDComparer. The loop
			// bound assumes Hide is the last member, so a member added after it would never match.
			// A name that matches no member leaves the current order unchanged.
			for (SortableAttributes s = SortableAttributes.EntryID; s <= SortableAttributes.Hide; s++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(s.ToString()))
				{
					Sort(s);
					// Descending order comes from sorting ascending and then reversing, so entries
					// with a null field end up last.
					if (m_SortDirection == ListSortDirection.Descending)
					{
						this.Reverse();
						return;
					}
					break;
				}
			}
			return;
		}

		/// <summary>
		/// Member names must equal the bound property names, because ApplySort matches them through
		/// ToString.
		/// </summary>
		public enum SortableAttributes
		{
			EntryID,
			PortID,
			PublicNumberID,
			Hide
		}

		/// <summary>
		/// Index and search requests throw, in line with SupportsSearching returning false.
		/// </summary>
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Turns of sorting (returns to default sort behaviour)
		/// </summary>
		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill the list from the source collection.
			// SortDirection keeps its last value.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
	}
}
