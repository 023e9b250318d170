/*
 * Presents the entries of a PreferredPublicNumberEntryCollection as a List that data-binding code
 * can sort through IBindingList, and that collection's CreateSortableFilterCollection builds one
 * under the enum lock. The internal constructor copies the source entries. ApplySort and
 * RemoveSort store the sort settings, reorder the list and raise a single Reset notification. A
 * sort property is matched by name to a SortableAttributes member, which picks one of three nested
 * comparers that put entries with a null field before those with a value. Adding or removing
 * entries here does not change the source collection, and a refill discards such changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using IPCDSC_WS_TPreferredPublicNumberEnum=TorveRia.WSInternalNumber.TPreferredPublicNumberEnum;
using IPCDSC_WS_TPreferredPublicNumberEntry=TorveRia.WSInternalNumber.TPreferredPublicNumberEnum.TPreferredPublicNumberEntry;

namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// Sortable class derived from List
	/// </summary>
	public class PreferredPublicNumberEntrySortableCollection : List<PreferredPublicNumberEntry>, IBindingList
	{
		/// <summary>
		/// Null after the parameterless constructor, in which case FillFromPrimaryCollection leaves
		/// the list empty.
		/// </summary>
		protected PreferredPublicNumberEntryCollection m_OrigCollection;

		// Events-----------------------------------------
		event ListChangedEventHandler IBindingList.ListChanged
		{
			// Handlers are stored in the private onListChanged delegate, which OnListChanged
			// invokes, so subscribers reach this event only through an IBindingList reference.
			add	{ onListChanged += value; }
			remove	{ onListChanged -= value; }
		}

		// Members-----------------------------------------
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// One shared Reset instance with index -1 is reused for every notification.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		[Serializable]
		public class EntryIDComparer : Comparer<PreferredPublicNumberEntry>
		{
			/// <summary>
			/// Entries with a null EntryID come first: two nulls give 0, a null x gives -1, a null
			/// y gives 1, and otherwise the ids are compared. The other two comparers apply the
			/// same rule to their own field.
			/// </summary>
			public override int Compare(PreferredPublicNumberEntry x, PreferredPublicNumberEntry y)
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
		public class PortBundleIDComparer : Comparer<PreferredPublicNumberEntry>
		{
			public override int Compare(PreferredPublicNumberEntry x, PreferredPublicNumberEntry y)
			{
				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
					return 0;
				if (x.IsPortBundleIDNull)
					return -1;
				if (y.IsPortBundleIDNull)
					return 1;
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}

		[Serializable]
		public class PublicNumberIDComparer : Comparer<PreferredPublicNumberEntry>
		{
			public override int Compare(PreferredPublicNumberEntry x, PreferredPublicNumberEntry y)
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
		
		#region Constructors
		/// <summary>
		/// Initialize an empty instance
		/// </summary>
		public PreferredPublicNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Initialize an instance taking the entries of the given collection
		/// </summary>
		internal PreferredPublicNumberEntrySortableCollection(PreferredPublicNumberEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			// Filling at once makes a new instance show the source entries in source order.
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
		/// Adds a new PreferredPublicNumberEntry entry to the collection
		/// </summary>
		/// <returns></returns>
		public object AddNew()
		{
			PreferredPublicNumberEntry entry = new PreferredPublicNumberEntry();
			// The entry goes only into this list and is lost on the next
			// FillFromPrimaryCollection, for example through RemoveSort.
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
			// The settings are stored before the private ApplySort reads them. The Reset event
			// follows so that bound views redraw the whole list.
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first stops repeated fills from duplicating entries.
			Clear();
			if (m_OrigCollection == null) 
				return;
			for (int i = 0; i < m_OrigCollection.Count; i++ )
				this.Add(m_OrigCollection[i]);
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PreferredPublicNumberEntry> hlp = null;
			if (sorting == SortableAttributes.EntryID)
				hlp = new EntryIDComparer();
			else if (sorting == SortableAttributes.PortBundleID)
				hlp = new PortBundleIDComparer();
			else if (sorting == SortableAttributes.PublicNumberID)
				hlp = new PublicNumberIDComparer();
			// A value outside the three members leaves hlp null, and List.Sort then uses
			// Comparer<PreferredPublicNumberEntry>.Default.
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
			// With no sort property, the list is rebuilt from the source collection in its
			// original order.
			if (m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			// The bound is PublicNumberID, the last member, so any member added later must become
			// the new bound. For example, a property named PortBundleID selects
			// PortBundleIDComparer. A name that matches no member leaves the order unchanged,
			// although the caller still raises Reset.
			for (SortableAttributes s = SortableAttributes.EntryID; s <= SortableAttributes.PublicNumberID; s++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(s.ToString()))
				{
					Sort(s);
					// Descending order is an ascending sort followed by a reverse, so null fields
					// end up last.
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
		/// Member names must equal the bound property names, because ApplySort compares them
		/// through ToString.
		/// </summary>
		public enum SortableAttributes
		{
			EntryID,
			PortBundleID,
			PublicNumberID,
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
			// A null descriptor makes ApplySort refill from the source collection. SortDirection
			// keeps its last value.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
	}
}
