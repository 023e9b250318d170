/*
 * Provides a bindable list of fax forwarding table view entries that can be reordered by any of
 * eight fields, for data-bound display of a FaxFwdTableViewPrimaryCollection.
 * FillFromPrimaryCollection supplies the entries, and sorting then rearranges this list in place
 * without changing the primary collection's order. ApplySort(PropertyDescriptor, direction)
 * records the request, turns the descriptor's name into a SortableAttributes value, picks the
 * matching comparer through Sort(SortableAttributes) and raises a Reset event; RemoveSort drops
 * the descriptor so the list is refilled in its source order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxFwdTableViewEntrySortableCollection : List<FaxFwdTableViewEntry>, IBindingList
	{
		/// <summary>
		/// Null after the parameterless constructor; the list then has no source to refill from.
		/// </summary>
		protected FaxFwdTableViewPrimaryCollection m_OrigCollection;

		/// <summary>
		/// Names double as property names: ApplySort compares them with the bound descriptor's Name
		/// and iterates them from Name up to UserID by numeric value, so any new member needs that
		/// loop bound and the comparer chain in Sort updated.
		/// </summary>
		public enum SortableAttributes
		{
			Name,Number,Hide,PublicNumbers,FaxClientForwarding,EmailForwardings,PrinterForwardings,UserID
		}

		public FaxFwdTableViewEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal FaxFwdTableViewEntrySortableCollection(FaxFwdTableViewPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			// Filling at once makes the list start as a snapshot of the primary collection;
			// entries added there later appear only after another fill.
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

		/// <summary>
		/// Delegate behind the explicitly implemented ListChanged event, so listeners subscribe
		/// through an IBindingList reference.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// Reused for every notification; -1 because a Reset refers to the whole list rather than
		/// one index.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

		#endregion

		/// <summary>
		/// Reads all entries from the primary collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing before adding keeps a refill from duplicating entries that are already
			// present.
			Clear();

			if(m_OrigCollection == null) return;

            // Uses the primary collection's typed indexer, which casts each stored item to
            // FaxFwdTableViewEntry.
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
			IComparer<FaxFwdTableViewEntry> comparer = null;
			// Exactly one comparer is chosen per SortableAttributes value.
			if(sorting == SortableAttributes.Name)
                comparer = new NameComparer();
            else if(sorting == SortableAttributes.Number)
                comparer = new NumberComparer();
            else if(sorting == SortableAttributes.Hide)
                comparer = new HideComparer();
            else if(sorting == SortableAttributes.PublicNumbers)
                comparer = new PublicNumbersComparer();
            else if(sorting == SortableAttributes.FaxClientForwarding)
                comparer = new FaxClientForwardingComparer();
            else if(sorting == SortableAttributes.EmailForwardings)
                comparer = new EmailForwardingsComparer();
            else if(sorting == SortableAttributes.PrinterForwardings)
                comparer = new PrinterForwardingsComparer();
            else if(sorting == SortableAttributes.UserID)
                comparer = new UserIDComparer();

			// List<T>.Sort is unstable, so entries the comparer reports equal, such as two with
			// the same Number, may change their relative order.
			Sort(comparer); // this is friendly sort from List<GenericEntry>
		}

		/// <summary>
		/// All eight comparers share one rule: two null-flagged entries compare equal, a
		/// null-flagged entry sorts before any set value, otherwise the values' own CompareTo
		/// decides.
		/// </summary>
		public class NameComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
				{
					return 0;
				}
				if (x.IsNameNull)
				{
					return -1;
				}
				if (y.IsNameNull)
				{
					return 1;
				}
				return x.Name.CompareTo(y.Name);
			}

		}
		public class NumberComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsNumberNull && y.IsNumberNull)
				{
					return 0;
				}
				if (x.IsNumberNull)
				{
					return -1;
				}
				if (y.IsNumberNull)
				{
					return 1;
				}
				return x.Number.CompareTo(y.Number);
			}

		}
		/// <summary>
		/// bool.CompareTo places false before true, so ascending order is null-flagged, then false,
		/// then true.
		/// </summary>
		public class HideComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsHideNull && y.IsHideNull)
				{
					return 0;
				}
				if (x.IsHideNull)
				{
					return -1;
				}
				if (y.IsHideNull)
				{
					return 1;
				}
				return x.Hide.CompareTo(y.Hide);
			}

		}
		public class PublicNumbersComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsPublicNumbersNull && y.IsPublicNumbersNull)
				{
					return 0;
				}
				if (x.IsPublicNumbersNull)
				{
					return -1;
				}
				if (y.IsPublicNumbersNull)
				{
					return 1;
				}
				return x.PublicNumbers.CompareTo(y.PublicNumbers);
			}

		}
		public class FaxClientForwardingComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsFaxClientForwardingNull && y.IsFaxClientForwardingNull)
				{
					return 0;
				}
				if (x.IsFaxClientForwardingNull)
				{
					return -1;
				}
				if (y.IsFaxClientForwardingNull)
				{
					return 1;
				}
				return x.FaxClientForwarding.CompareTo(y.FaxClientForwarding);
			}

		}
		public class EmailForwardingsComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsEmailForwardingsNull && y.IsEmailForwardingsNull)
				{
					return 0;
				}
				if (x.IsEmailForwardingsNull)
				{
					return -1;
				}
				if (y.IsEmailForwardingsNull)
				{
					return 1;
				}
				return x.EmailForwardings.CompareTo(y.EmailForwardings);
			}

		}
		public class PrinterForwardingsComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsPrinterForwardingsNull && y.IsPrinterForwardingsNull)
				{
					return 0;
				}
				if (x.IsPrinterForwardingsNull)
				{
					return -1;
				}
				if (y.IsPrinterForwardingsNull)
				{
					return 1;
				}
				return x.PrinterForwardings.CompareTo(y.PrinterForwardings);
			}

		}
		/// <summary>
		/// Compares the int values numerically; e.g. null, 12, 5 ascending gives null, 5, 12.
		/// </summary>
		public class UserIDComparer : Comparer<FaxFwdTableViewEntry>
		{
			public override int Compare(FaxFwdTableViewEntry x, FaxFwdTableViewEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)
				{
					return 0;
				}
				if (x.IsUserIDNull)
				{
					return -1;
				}
				if (y.IsUserIDNull)
				{
					return 1;
				}
				return x.UserID.CompareTo(y.UserID);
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
            // A null descriptor means no sort, so the list is rebuilt in primary-collection order.
            if (m_SortPropertyDescriptor == null) 
            { 
                // reset list...if we have a primary collection
                FillFromPrimaryCollection(); 
                return;
            }
			for(FaxFwdTableViewEntrySortableCollection.SortableAttributes attrib = FaxFwdTableViewEntrySortableCollection.SortableAttributes.Name;attrib<=FaxFwdTableViewEntrySortableCollection.SortableAttributes.UserID;attrib++)
			{
				// string.Equals here is ordinal and case-sensitive, so "name" matches nothing;
				// with no match the list keeps its order, but the caller still raises Reset.
				if(m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
				{
					Sort(attrib);
					if(m_SortDirection == ListSortDirection.Descending)
					{
						// Reversing the ascending result yields descending order, which also moves
						// null-flagged entries to the end.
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

		public object AddNew()
		{
			// Built by the public constructor, so all its fields are flagged null; it joins this
			// list only, not the primary collection.
			FaxFwdTableViewEntry tObj = new FaxFwdTableViewEntry();
			Add(tObj);
			return tObj;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			// Sorting happens before the notification so listeners that reread the list after
			// Reset see the new order.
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

		public void RemoveSort()
		{
			// With the descriptor cleared, ApplySort refills from the primary collection, dropping
			// the current order and any entry added only here.
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);

		}

		#endregion
	}
}
