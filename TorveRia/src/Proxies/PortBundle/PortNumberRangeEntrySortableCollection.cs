/*
 * Presents a collection of port number range entries as a bindable, sortable list. The list copies
 * the entries of an optional primary collection, and by default keeps their order. A binding
 * client calls ApplySort with a property descriptor. The descriptor's name is matched against the
 * SortableAttributes members, the matching comparer orders the list, and Reverse turns the result
 * descending. RemoveSort rebuilds the list from the primary collection. Both sort calls then raise
 * a single Reset notification to subscribers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace TorveRia.Proxies.PortBundle
{
    public class PortNumberRangeEntrySortableCollection: List<PortNumberRangeEntry>, IBindingList
	{
		/// <summary>
		/// Member names must match the PropertyDescriptor names used by ApplySort, and the members
		/// must stay declared from PortNumberRangeID through Realm, because ApplySort walks that
		/// range in order.
		/// </summary>
		public enum SortableAttributes
		{
			PortNumberRangeID,
			PortID,
			CountryCode,
            AreaCode,
            HeadNumber,
            TailNumberStart,
            TailNumberEnd,
		    NumberType,
            Realm
        };

        /// <summary>
        /// Source of the unsorted order, and null when the parameterless constructor is used.
        /// FillFromPrimaryCollection copies from it again on each refill.
        /// </summary>
        protected   PortNumberRangeEntryCollection m_OrigCollection;

		private ListChangedEventHandler onListChanged;
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// One instance is reused for every notification; index -1 with Reset tells bound controls
		/// to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// The event is implemented explicitly, so subscribers attach through the IBindingList
		/// interface and are stored in onListChanged.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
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

		public PortNumberRangeEntrySortableCollection() : base()
		{
            m_OrigCollection  = null;
        }

		/// <summary>
		/// Fills right away, so the list starts in the primary collection's order.
		/// </summary>
		internal PortNumberRangeEntrySortableCollection ( PortNumberRangeEntryCollection EntryCollection) : base ()
		{
			m_OrigCollection = EntryCollection;
            // initialize
            FillFromPrimaryCollection();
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

		public ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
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
        /// Clears first, so repeated calls never duplicate entries; with no primary collection the
        /// list ends up empty.
        /// </summary>
        virtual public void   FillFromPrimaryCollection ()
		{
			this.Clear();
			if (m_OrigCollection == null)
			{
				return;
			}
			for (int i = 0; i < m_OrigCollection.Count; i ++)
            {
                Add(m_OrigCollection[i]);
  			}
		}

        /// <summary>
        /// Each comparer below orders null values before non-null ones and treats two nulls as
        /// equal. For example, TailNumberStart values null, 5, 3 sort ascending to null, 3, 5.
        /// </summary>
        public class PortNumberRangeIDComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsPortNumberRangeIDNull && y.IsPortNumberRangeIDNull) return 0;
				if (x.IsPortNumberRangeIDNull) return -1;
				if (y.IsPortNumberRangeIDNull) return 1;
				return x.PortNumberRangeID.CompareTo(y.PortNumberRangeID);
			}
		}

        public class PortIDComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsPortIDNull && y.IsPortIDNull) return 0;
				if (x.IsPortIDNull) return -1;
				if (y.IsPortIDNull) return 1;
				return x.PortID.CompareTo(y.PortID);
			}
		}

        public class CountryCodeComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsCountryCodeNull && y.IsCountryCodeNull) return 0;
				if (x.IsCountryCodeNull) return -1;
				if (y.IsCountryCodeNull) return 1;
				return x.CountryCode.CompareTo(y.CountryCode);
			}
		}

		public class AreaCodeComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsAreaCodeNull && y.IsAreaCodeNull) return 0;
				if (x.IsAreaCodeNull) return -1;
				if (y.IsAreaCodeNull) return 1;
				return x.AreaCode.CompareTo(y.AreaCode);
			}
		}

		public class HeadNumberComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsHeadNumberNull && y.IsHeadNumberNull) return 0;
				if (x.IsHeadNumberNull) return -1;
				if (y.IsHeadNumberNull) return 1;
				return x.HeadNumber.CompareTo(y.HeadNumber);
			}
		}

		public class TailNumberStartComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsTailNumberStartNull && y.IsTailNumberStartNull) return 0;
				if (x.IsTailNumberStartNull) return -1;
				if (y.IsTailNumberStartNull) return 1;
				return x.TailNumberStart.CompareTo(y.TailNumberStart);
			}
		}

		public class TailNumberEndComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsTailNumberEndNull && y.IsTailNumberEndNull) return 0;
				if (x.IsTailNumberEndNull) return -1;
				if (y.IsTailNumberEndNull) return 1;
				return x.TailNumberEnd.CompareTo(y.TailNumberEnd);
			}
		}

		public class NumberTypeComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsNumberTypeNull && y.IsNumberTypeNull) return 0;
				if (x.IsNumberTypeNull) return -1;
				if (y.IsNumberTypeNull) return 1;
				return x.NumberType.CompareTo(y.NumberType);
			}
		}

		public class RealmComparer : Comparer<PortNumberRangeEntry>
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if (x.IsRealmNull && y.IsRealmNull) return 0;
				if (x.IsRealmNull) return -1;
				if (y.IsRealmNull) return 1;
				return x.Realm.CompareTo(y.Realm);
			}
		}

		/// <summary>
		/// Picks the comparer that matches the requested attribute and passes it to List.Sort. That
		/// sort is not stable, so entries with equal keys may change their relative order.
		/// </summary>
		virtual public void Sort(PortNumberRangeEntrySortableCollection.SortableAttributes sorting)
		{
			IComparer<PortNumberRangeEntry> comparer = null;
			if (sorting == SortableAttributes.PortNumberRangeID)
			{
				comparer = new PortNumberRangeIDComparer();
			}
			else if (sorting == SortableAttributes.PortID)
			{
				comparer = new PortIDComparer();
			}
			else if (sorting == SortableAttributes.CountryCode)
			{
				comparer = new CountryCodeComparer();
            }
			else if (sorting == SortableAttributes.AreaCode)
			{
				comparer = new AreaCodeComparer();
            }
			else if (sorting == SortableAttributes.HeadNumber)
			{
				comparer = new HeadNumberComparer();
            }
			else if (sorting == SortableAttributes.TailNumberStart)
			{
				comparer = new TailNumberStartComparer();
            }
			else if (sorting == SortableAttributes.TailNumberEnd)
			{
				comparer = new TailNumberEndComparer();
            }
			else if (sorting == SortableAttributes.NumberType)
			{
				comparer = new NumberTypeComparer();
			}
			else if (sorting == SortableAttributes.Realm)
			{
				comparer = new RealmComparer();
			}

            Sort(comparer);
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        virtual protected void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
                onListChanged(this, ev);
            }
		}

		/// <summary>
		/// A null descriptor means no sort is set, so the original order is restored from the
		/// primary collection.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
                FillFromPrimaryCollection();
                return;
			}

            // Finds the enum member whose name equals the descriptor's name; if none matches, the
            // list is left as it is.
            for (SortableAttributes i = PortNumberRangeEntrySortableCollection.SortableAttributes.PortNumberRangeID;
                i <= SortableAttributes.Realm; i++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					Sort(i);
					// Descending order is made by reversing the ascending result, so nulls move to
					// the end: null, 3, 5 becomes 5, 3, null.
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}
					break;
                }
			}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Creates a default entry and appends it to this list through base.Add only; it is not
		/// passed to m_OrigCollection here.
		/// </summary>
		public object AddNew()
        {
			PortNumberRangeEntry  entry = new PortNumberRangeEntry();
			base.Add(entry);
			return entry;
		}

		/// <summary>
		/// Stores the sort state before sorting, because the private ApplySort reads both fields;
		/// then signals a full reset.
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
		/// Clearing the descriptor makes ApplySort refill from the primary collection, and the
		/// Reset event lets bound views redraw in that order.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
            OnListChanged(m_ResetEvent);
        }
	}
}
