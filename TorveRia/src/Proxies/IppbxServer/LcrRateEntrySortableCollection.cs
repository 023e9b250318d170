using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Collection of LcrRateEntry objects extracted from the PrimaryCollection
	/// This collection can be sorted and filtered
	/// </summary>
	[Serializable()]
	public class LcrRateEntrySortableCollection : List<LcrRateEntry>, IBindingList
	{
		public enum SortableAttributes
		{
			RateId,
			Enabled
		}

		public class RateIdComparer: Comparer<LcrRateEntry>
		{
			public override int Compare(LcrRateEntry x, LcrRateEntry y)
			{
				// Null values sort before any set value, and two nulls compare as equal.
				if(x.IsRateIdNull && y.IsRateIdNull)
				{
					return 0;
				}
				if(x.IsRateIdNull)
				{
					return -1;
				}
				if(y.IsRateIdNull)
				{
					return 1;
				}
				return x.RateId.CompareTo(y.RateId);
			}
		}

		public class EnabledComparer: Comparer<LcrRateEntry>
		{
			public override int Compare(LcrRateEntry x, LcrRateEntry y)
			{
				if(x.IsEnabledNull && y.IsEnabledNull)
				{
					return 0;
				}
				if(x.IsEnabledNull)
				{
					return -1;
				}
				if(y.IsEnabledNull)
				{
					return 1;
				}
				// Uses bool ordering, so false sorts before true.
				return x.Enabled.CompareTo(y.Enabled);
			}
		}

		/// <summary>
		/// Original collection related to this one
		/// </summary>
		protected LcrRatePrimaryCollection m_OrigCollection;

		//-------------------- IBindingList implementation -----------------------
		private PropertyDescriptor m_SortPropertyDescriptor; 
		private ListSortDirection m_SortDirection;

		/// <summary>
		/// Implemented explicitly so binding code subscribes through IBindingList.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add{ onListChanged += value; }
			remove{ onListChanged -= value; }
		}
		private event ListChangedEventHandler onListChanged;
		/// <summary>
		/// A single Reset event instance is reused for every sort change, and its index is -1.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// Constructor
		/// </summary>
		public LcrRateEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}

		/// <summary>
		/// Constructor from a primary collection
		/// </summary>
		/// <param name="EntryCollection"></param>
		internal 
		LcrRateEntrySortableCollection(LcrRatePrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		public bool AllowEdit{ get { return true; } }
		public bool AllowNew { get { return true; } }
		public bool AllowRemove { get { return true; } }
		/// <summary>
		/// Always reports sorted, even when no sort property is set.
		/// </summary>
		public bool IsSorted { get { return true; } }
		public ListSortDirection SortDirection { get { return m_SortDirection; } }
		public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
		/// <summary>
		/// Returns false, so binding clients are not told about adds or removes, only about sort
		/// resets.
		/// </summary>
		public bool SupportsChangeNotification { get { return false; } }
		public bool SupportsSearching { get { return false; } }
		public bool SupportsSorting { get { return true; } }

		/// <summary>
		/// Fills the Filter collectionfrom the PrimaryCollection 
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// The list is cleared first, so any unsorted additions such as AddNew entries are lost
			// on refill.
			this.Clear();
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
		/// Sorts the collection
		/// </summary>
		/// <param name="sorting">Attribute to sort by</param>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<LcrRateEntry> comparer = null;
			switch(sorting)
			{
				case SortableAttributes.RateId:
					comparer = new RateIdComparer(); 
					break;
				case SortableAttributes.Enabled:
					comparer = new EnabledComparer(); 
					break;
			}
			// An attribute outside the enum leaves the comparer null, so the default comparer is
			// used, which fails because LcrRateEntry is not comparable.
			Sort(comparer);
		}

		/// <summary>
		/// Called whenever the ListChanged event should be launched
		/// </summary>
		/// <param name="ev"></param>
		protected virtual void OnListChanged(ListChangedEventArgs ev) 
		{
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
		}

		//-------------------- IBindingList implementation -----------------------
		private void ApplySort()
		{
			if (this.m_SortPropertyDescriptor == null)
			{
				// Removing the sort restores the primary collection's order by refilling from it.
				this.FillFromPrimaryCollection();
				return;
			}
			// Matches the property name to an enum member, so "RateId" sorts by RateId; a name
			// with no match leaves the order unchanged.
			for (SortableAttributes thisAttribute= SortableAttributes.RateId; thisAttribute<= SortableAttributes.Enabled; thisAttribute= thisAttribute+1)
			{
				if (m_SortPropertyDescriptor.Name.Equals(thisAttribute.ToString()))
				{
					this.Sort(thisAttribute);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is produced by reversing the ascending sort, so null
						// values end up last.
						this.Reverse();
					}
					break;
				}
			}
		}
		/// <summary>Not Implemented. Always generates an exception</summary>
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>Adds a new LcrRateEntry entry to the collection. 
		/// Note that the entry is not added to the PrimaryCollection.</summary>
		public object AddNew()
		{
			LcrRateEntry thisRateEntry = new LcrRateEntry();
			// The new entry is added only to this view and is lost on the next refill.
			this.Add(thisRateEntry);
			return thisRateEntry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			// Raised even when the property matched no sortable attribute.
			this.OnListChanged(this.m_ResetEvent);
		}

		/// <summary>Not Implemented. Always generates an exception</summary>
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>Not Implemented. Always generates an exception</summary>
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
	}
}
