/*
 * Holds fax channel status entries in a list that a data-bound control can reorder by channel ID,
 * status or status text. When built from a FaxChannelStatusPrimaryCollection it takes that
 * collection's entries in their order, and FillFromPrimaryCollection can restore that order later.
 * ApplySort(PropertyDescriptor, direction) stores the descriptor and direction, maps the
 * descriptor name to a SortableAttributes value, sorts with the matching comparer, reverses for
 * descending, then raises a Reset ListChanged event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxChannelStatusEntrySortableCollection : List<FaxChannelStatusEntry>, IBindingList
	{
		/// <summary>
		/// Source for FillFromPrimaryCollection; null after the parameterless constructor, in which
		/// case a refill leaves the list empty.
		/// </summary>
		protected FaxChannelStatusPrimaryCollection m_OrigCollection;

		/// <summary>
		/// Member names must equal the bound PropertyDescriptor names, because ApplySort matches
		/// them by ToString and walks them from ChannelID to StatusString by numeric value; a new
		/// member needs that loop bound and the comparer chain in Sort updated.
		/// </summary>
		public enum SortableAttributes
		{
			ChannelID,Status,StatusString
		}

		public FaxChannelStatusEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal FaxChannelStatusEntrySortableCollection(FaxChannelStatusPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		#region IBindingList implementation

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

		public ListSortDirection SortDirection
		{
			get { return this.m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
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

		private ListChangedEventHandler onListChanged;

		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// One Reset args instance is reused for every notification; the index is -1 because the
		/// whole list changed, not one position.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

		#endregion

		/// <summary>
		/// Reads all entries from the primary collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first makes a refill replace the contents rather than append, so repeated
			// calls do not duplicate entries.
			Clear();

			if(m_OrigCollection == null) return;

            for (int n = 0; n < m_OrigCollection.Count; n++)
            {
                Add(m_OrigCollection[n]);
            }
		}


		/// <summary>
		/// This sorts the list based on a SortableAttribute ("enum like") property.
		/// </summary>
		/// <param name="sorting"></param>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<FaxChannelStatusEntry> comparer = null;
			if(sorting == SortableAttributes.ChannelID)
                comparer = new ChannelIDComparer();
            else if(sorting == SortableAttributes.Status)
                comparer = new StatusComparer();
            else if(sorting == SortableAttributes.StatusString)
                comparer = new StatusStringComparer();

			// Resolves to List<T>.Sort with a comparer, which is an unstable sort, so entries that
			// compare equal may swap places.
			Sort(comparer); // this is friendly sort from List<GenericEntry>
		}

		/// <summary>
		/// Null-flagged ChannelIDs sort first; e.g. null, 3, 1 sorts to null, 1, 3, and a
		/// descending sort reverses this to 3, 1, null.
		/// </summary>
		public class ChannelIDComparer : Comparer<FaxChannelStatusEntry>
		{
			public override int Compare(FaxChannelStatusEntry x, FaxChannelStatusEntry y)
			{
				if (x.IsChannelIDNull && y.IsChannelIDNull)
				{
					return 0;
				}
				if (x.IsChannelIDNull)
				{
					return -1;
				}
				if (y.IsChannelIDNull)
				{
					return 1;
				}
				return x.ChannelID.CompareTo(y.ChannelID);
			}

		}
		public class StatusComparer : Comparer<FaxChannelStatusEntry>
		{
			public override int Compare(FaxChannelStatusEntry x, FaxChannelStatusEntry y)
			{
				if (x.IsStatusNull && y.IsStatusNull)
				{
					return 0;
				}
				if (x.IsStatusNull)
				{
					return -1;
				}
				if (y.IsStatusNull)
				{
					return 1;
				}
				return x.Status.CompareTo(y.Status);
			}

		}
		/// <summary>
		/// Same null-first rule as the other comparers; set strings use String.CompareTo, which
		/// compares by the current culture.
		/// </summary>
		public class StatusStringComparer : Comparer<FaxChannelStatusEntry>
		{
			public override int Compare(FaxChannelStatusEntry x, FaxChannelStatusEntry y)
			{
				if (x.IsStatusStringNull && y.IsStatusStringNull)
				{
					return 0;
				}
				if (x.IsStatusStringNull)
				{
					return -1;
				}
				if (y.IsStatusStringNull)
				{
					return 1;
				}
				return x.StatusString.CompareTo(y.StatusString);
			}

		}

		#region Event handling

		/// <summary>
		/// Raises the ListChanged event.
		/// </summary>
		/// <param name="ev"></param>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this,ev);
			}

		}

		#endregion


		#region Sorting

		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		/// <summary>
		/// The actual sort algorithm.
		/// </summary>
		private void ApplySort()
		{
            // A null descriptor means unsorted, so the list is rebuilt in primary-collection order
            // instead of being sorted.
            if (m_SortPropertyDescriptor == null) 
            { 
                // reset list...if we have a primary collection
                FillFromPrimaryCollection(); 
                return;
            }
			for(FaxChannelStatusEntrySortableCollection.SortableAttributes attrib = FaxChannelStatusEntrySortableCollection.SortableAttributes.ChannelID;attrib<=FaxChannelStatusEntrySortableCollection.SortableAttributes.StatusString;attrib++)
			{
				// string.Equals here is ordinal and case-sensitive; a descriptor naming no member
				// leaves the order as it was, though the caller still raises Reset.
				if(m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
				{
					Sort(attrib);
					if(m_SortDirection == ListSortDirection.Descending)
					{
						this.Reverse();
						break;
					}
					else
					{
						break;
					}
				}
			}
		}

		#endregion

		#region IBindingList Members

		// Unsupported Methods

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The new entry is added to this list only, so a later refill from the primary collection
		/// drops it.
		/// </summary>
		public object AddNew()
		{
			FaxChannelStatusEntry tObj = new FaxChannelStatusEntry();
			Add(tObj);
			return tObj;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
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
		/// Clearing the descriptor makes ApplySort refill from the primary collection, restoring
		/// its order.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);

		}

		#endregion
	}
}
