/*
 * Gives a data-bound control a list view of one collection's entries that it can sort through
 * IBindingList. The constructor copies references to the source entries, so edits to an entry show
 * in both places, while adds and removes here leave the source unchanged. ApplySort matches the
 * requested property name against SortableAttributes, sorts with the matching comparer and
 * reverses the list for descending order. RemoveSort refills the list from the source to restore
 * its order, and each sort change raises a single reset ListChanged event.
 */
#pragma warning disable 1591

namespace TorveRia.Proxies.IppbxServer
{

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using TorroTia;
	using TorroTia.Sorting;

	public class PortBundleLineOutNumReplEntrySortableCollection : System.Collections.Generic.List<PortBundleLineOutNumReplEntry>, IBindingList
	{

		public class EntryIDComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			/// <summary>
			/// A null sorts before any value and two nulls are equal, so ascending IDs come out as
			/// null, 3, 9. The other comparers below follow the same rule.
			/// </summary>
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsEntryIDNull) && (y.IsEntryIDNull)) return 0;
				if (x.IsEntryIDNull) return -1;
				if (y.IsEntryIDNull) return 1;
				return x.EntryID.CompareTo(y.EntryID);
			}
		}




		public class PortBundleIDComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsPortBundleIDNull) && (y.IsPortBundleIDNull)) return 0;
				if (x.IsPortBundleIDNull) return -1;
				if (y.IsPortBundleIDNull) return 1;
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}




		public class NumberComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsNumberNull) && (y.IsNumberNull)) return 0;
				if (x.IsNumberNull) return -1;
				if (y.IsNumberNull) return 1;
				// Uses string.CompareTo, which is culture-sensitive, so the order can differ from
				// a plain character-code order.
				return x.Number.CompareTo(y.Number);
			}
		}




		public class PartyTypeComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsPartyTypeNull) && (y.IsPartyTypeNull)) return 0;
				if (x.IsPartyTypeNull) return -1;
				if (y.IsPartyTypeNull) return 1;
				// Compares the enum values, so the order follows their numeric values rather than
				// their names.
				return x.PartyType.CompareTo(y.PartyType);
			}
		}




		public class ReplacementTypeComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsReplacementTypeNull) && (y.IsReplacementTypeNull)) return 0;
				if (x.IsReplacementTypeNull) return -1;
				if (y.IsReplacementTypeNull) return 1;
				return x.ReplacementType.CompareTo(y.ReplacementType);
			}
		}




		public class ReplacementComparer : Comparer<PortBundleLineOutNumReplEntry>
		{
			public override int Compare (PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
			{
				if ((x.IsReplacementNull) && (y.IsReplacementNull)) return 0;
				if (x.IsReplacementNull) return -1;
				if (y.IsReplacementNull) return 1;
				return x.Replacement.CompareTo(y.Replacement);
			}
		}


		/// <summary>
		/// Source for FillFromPrimaryCollection. It is null after the default constructor, and
		/// refilling then just empties the list.
		/// </summary>
		protected PortBundleLineOutNumReplEntryCollection m_OrigCollection;
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        

        
		public enum SortableAttributes
		{
			EntryID,
			PortBundleID,
			Number,
			PartyType,
			ReplacementType,
			Replacement
		};
        
        
        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an IBindingList
        /// reference.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        private ListChangedEventHandler onListChanged;

		/// <summary>
		/// One reset event with index -1 is reused for every sort change.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent =
			new ListChangedEventArgs(ListChangedType.Reset, -1);
        

	
		public PortBundleLineOutNumReplEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}
        
        
        internal PortBundleLineOutNumReplEntrySortableCollection(PortBundleLineOutNumReplEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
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
		/// Clears the list, then adds each source entry in the source's index order. Items added
		/// here with AddNew are lost.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null) return;

			for (int i=0 ; i < m_OrigCollection.Count; i++)
				Add(m_OrigCollection[i]);
		}

		/// <summary>
		/// Sorts ascending with the comparer chosen for the attribute. List.Sort is not stable, so
		/// entries with equal keys may change their relative order.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PortBundleLineOutNumReplEntry> comparer = null;
			if(sorting == SortableAttributes.EntryID)
			{
				comparer = new EntryIDComparer();
			}
			else if(sorting == SortableAttributes.PortBundleID)
			{
				comparer = new PortBundleIDComparer();
			}
			else if(sorting == SortableAttributes.Number)
			{
				comparer = new NumberComparer();
			}
			else if(sorting == SortableAttributes.PartyType)
			{
				comparer = new PartyTypeComparer();
			}
			else if(sorting == SortableAttributes.ReplacementType)
			{
				comparer = new ReplacementTypeComparer();
			}
			else if(sorting == SortableAttributes.Replacement)
			{
				comparer = new ReplacementComparer();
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
        /// With no sort property set, refills from the source to restore its order. Otherwise it
        /// compares the descriptor name case-sensitively with each SortableAttributes name. For
        /// example, "Number" with Descending sorts ascending by Number and then reverses the list,
        /// which moves null Numbers to the end. A name with no match leaves the list unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            { 
                FillFromPrimaryCollection();
                return; 
            }

            foreach(SortableAttributes attr in Enum.GetValues(typeof(SortableAttributes)))
            {
                 if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
                 {
                     Sort(attr);
                     if (m_SortDirection == ListSortDirection.Descending) Reverse();
                     break;
                 }
            }
        }

        /// <summary>
        /// Indexing and searching are not offered; AddIndex, Find and RemoveIndex throw
        /// NotSupportedException.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not supported.");
        }

        /// <summary>
        /// The new entry goes only into this list, not into the source collection, so a later
        /// RemoveSort drops it.
        /// </summary>
        public object AddNew()
        {
            PortBundleLineOutNumReplEntry newElement = new PortBundleLineOutNumReplEntry();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Stores the property and direction before sorting, because the private ApplySort reads
        /// them. Listeners are then notified with the reset event.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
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
        /// Clearing the property makes ApplySort refill from the source instead of sorting.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

	}

}
