/*
 * Holds a sortable, data-bindable copy of the entries of a ProviderProfilePrimaryCollection. The
 * internal constructor copies the primary collection's entries in order. ApplySort maps the
 * property descriptor's name onto SortableAttributes, sorts with the matching nested comparer,
 * reverses the result for descending order, then raises a Reset ListChanged event. RemoveSort
 * clears the descriptor and refills the list from the primary collection, which restores that
 * collection's order. Searching and indexing throw NotImplementedException.
 */
namespace TorveRia.Proxies.IppbxServer
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;


	public class ProviderProfileEntrySortableCollection : List<ProviderProfileEntry>, IBindingList
	{
		/// <summary>
		/// Source for FillFromPrimaryCollection. It is null after the public constructor, so every
		/// refill then leaves the list empty.
		/// </summary>
		protected ProviderProfilePrimaryCollection m_OrigCollection;
		/// <summary>
		/// Null means no sort, so ApplySort restores the primary collection's order instead of
		/// sorting.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;

		#region IBindingList implementation

		/// <summary>
		/// Explicit implementation backed by the private onListChanged field, so subscribers attach
		/// through IBindingList and OnListChanged can test and raise it.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }

			remove { onListChanged -= value; }
		}
		private event ListChangedEventHandler onListChanged = null;

		#endregion IBindingList implementation


		/// <summary>
		/// One shared Reset instance with index -1, reused for every ApplySort and RemoveSort
		/// notification; it tells bound views to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);



		/// <summary>
		/// Each member's name must equal the bound property's name, because ApplySort matches by
		/// ToString. ApplySort also loops from ProviderProfileID to Removed, so new members must
		/// stay inside that range.
		/// </summary>
		public enum SortableAttributes
		{
			ProviderProfileID = 0,
			ProviderID = 1,
			ProviderName = 2,
			ProfileType = 3,
			FileID = 4,
			Node = 5,
			PortBundleType = 6,
			Removed = 7,
		}

		/// <summary>
		/// All nested comparers share one rule: a null field sorts before any non-null one, two
		/// nulls compare equal, and otherwise the field's own CompareTo decides. Example: IDs null,
		/// 7, 3 sort ascending as null, 3, 7.
		/// </summary>
		public class ProviderProfileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsProviderProfileIDNull && y.IsProviderProfileIDNull)
				{
					return 0;
				}
				if (x.IsProviderProfileIDNull)
				{
					return -1;
				}
				if (y.IsProviderProfileIDNull)
				{
					return 1;
				}
				return x.ProviderProfileID.CompareTo(y.ProviderProfileID);
			}
		}
		public class ProviderIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsProviderIDNull && y.IsProviderIDNull)
				{
					return 0;
				}
				if (x.IsProviderIDNull)
				{
					return -1;
				}
				if (y.IsProviderIDNull)
				{
					return 1;
				}
				return x.ProviderID.CompareTo(y.ProviderID);
			}
		}
		public class ProviderNameComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsProviderNameNull && y.IsProviderNameNull)
				{
					return 0;
				}
				if (x.IsProviderNameNull)
				{
					return -1;
				}
				if (y.IsProviderNameNull)
				{
					return 1;
				}
				return x.ProviderName.CompareTo(y.ProviderName);
			}
		}
		public class ProfileTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsProfileTypeNull && y.IsProfileTypeNull)
				{
					return 0;
				}
				if (x.IsProfileTypeNull)
				{
					return -1;
				}
				if (y.IsProfileTypeNull)
				{
					return 1;
				}
				return x.ProfileType.CompareTo(y.ProfileType);
			}
		}
		public class FileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsFileIDNull && y.IsFileIDNull)
				{
					return 0;
				}
				if (x.IsFileIDNull)
				{
					return -1;
				}
				if (y.IsFileIDNull)
				{
					return 1;
				}
				return x.FileID.CompareTo(y.FileID);
			}
		}
		public class NodeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsNodeNull && y.IsNodeNull)
				{
					return 0;
				}
				if (x.IsNodeNull)
				{
					return -1;
				}
				if (y.IsNodeNull)
				{
					return 1;
				}
				return x.Node.CompareTo(y.Node);
			}
		}
		public class PortBundleTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsPortBundleTypeNull && y.IsPortBundleTypeNull)
				{
					return 0;
				}
				if (x.IsPortBundleTypeNull)
				{
					return -1;
				}
				if (y.IsPortBundleTypeNull)
				{
					return 1;
				}
				return x.PortBundleType.CompareTo(y.PortBundleType);
			}
		}
		public class RemovedComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if (x.IsRemovedNull && y.IsRemovedNull)
				{
					return 0;
				}
				if (x.IsRemovedNull)
				{
					return -1;
				}
				if (y.IsRemovedNull)
				{
					return 1;
				}
				return x.Removed.CompareTo(y.Removed);
			}
		}


		public ProviderProfileEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the collection's current entries at once. Later changes there appear only after
		/// FillFromPrimaryCollection or RemoveSort runs.
		/// </summary>
		internal ProviderProfileEntrySortableCollection(ProviderProfilePrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}



		#region Interface IBindingList implementation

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

		/// <summary>
		/// Returns false even though ApplySort and RemoveSort raise Reset events; adding, removing
		/// and editing items raise none.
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

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Appends the entry to this list only. FillFromPrimaryCollection clears the list, so a
		/// later RemoveSort drops the entry unless the primary collection also holds it.
		/// </summary>
		public object AddNew()
		{
			ProviderProfileEntry NewTrunk = new ProviderProfileEntry();
			Add(NewTrunk);
			return NewTrunk;
		}

		/// <summary>
		/// The fields are set before sorting because the private ApplySort reads them. The Reset
		/// event follows so bound views redraw in the new order.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Only the property is cleared and the direction is kept. With no property, ApplySort
		/// refills the list from the primary collection.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		#endregion Interface IBindingList implementation



		/// <summary>
		/// The list is cleared even when there is no primary collection, so it then ends empty.
		/// Entries are added by index, in the primary collection's order.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
			{
				return;
			}
			for (int pt = 0; pt < m_OrigCollection.Count; pt++)
			{
				Add(m_OrigCollection[pt]);
			}
		}

		/// <summary>
		/// Always sorts ascending with nulls first; descending order comes only from ApplySort
		/// reversing the result. List.Sort is not stable, so entries with equal keys may swap
		/// places.
		/// </summary>
		public virtual new void Sort(SortableAttributes sorting)
		{
			IComparer<ProviderProfileEntry> comparer = null;
			switch (sorting)
			{
				case SortableAttributes.ProviderProfileID: comparer = new ProviderProfileIDComparer(); break;
				case SortableAttributes.ProviderID: comparer = new ProviderIDComparer(); break;
				case SortableAttributes.ProviderName: comparer = new ProviderNameComparer(); break;
				case SortableAttributes.ProfileType: comparer = new ProfileTypeComparer(); break;
				case SortableAttributes.FileID: comparer = new FileIDComparer(); break;
				case SortableAttributes.Node: comparer = new NodeComparer(); break;
				case SortableAttributes.PortBundleType: comparer = new PortBundleTypeComparer(); break;
				case SortableAttributes.Removed: comparer = new RemovedComparer(); break;
			}
			base.Sort(comparer);
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// Sorts by the first SortableAttributes member whose name equals the descriptor's Name.
		/// Example: Name ProviderName with Descending sorts ascending through ProviderNameComparer,
		/// then Reverse puts null names last. A name that matches no member leaves the list as it
		/// is.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			for (SortableAttributes sorting = SortableAttributes.ProviderProfileID; sorting <= SortableAttributes.Removed; sorting++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					Sort(sorting);
					// Ascending order stops after the sort; descending order reverses the
					// ascending result in place.
					if (m_SortDirection != ListSortDirection.Descending)
					{
						break;
					}
					Reverse();
					return;
				}
			}
		}
	}
}
