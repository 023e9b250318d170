using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServerConfig
{
	/// <summary>
	/// Sortable, bindable list of FaxPrinterEntry.
	/// </summary>
	public class FaxPrinterEntrySortableCollection : List<FaxPrinterEntry>, IBindingList
	{
		#region Comparer
		/// <summary>
		/// Nulls sort before all values, and two nulls count as equal. The other comparers follow
		/// the same rule.
		/// </summary>
		public class PrinterIDComparer : Comparer<FaxPrinterEntry>
		{
			/// <summary>
			/// Compare function
			/// </summary>
			public override int Compare(FaxPrinterEntry x, FaxPrinterEntry y) 
			{
				if (x.IsPrinterIDNull && y.IsPrinterIDNull)
					return 0;
				if (x.IsPrinterIDNull)
					return -1;
				if (y.IsPrinterIDNull)
					return 1;
				return x.PrinterID.CompareTo(y.PrinterID);
			}
		}
		public class ServerIDComparer : Comparer<FaxPrinterEntry>
		{
			/// <summary>
			/// Compare function
			/// </summary>
			public override int Compare(FaxPrinterEntry x, FaxPrinterEntry y) 
			{
				if (x.IsServerIDNull && y.IsServerIDNull)
					return 0;
				if (x.IsServerIDNull)
					return -1;
				if (y.IsServerIDNull)
					return 1;
				return x.ServerID.CompareTo(y.ServerID);
			}
		}
        public class GatewayNameComparer : Comparer<FaxPrinterEntry>
        {
            /// <summary>
            /// Compare function
            /// </summary>
            public override int Compare(FaxPrinterEntry x, FaxPrinterEntry y)
            {
                if (x.IsGatewayNameNull && y.IsGatewayNameNull)
                    return 0;
                if (x.IsGatewayNameNull)
                    return -1;
                if (y.IsGatewayNameNull)
                    return 1;
                // This is a culture-sensitive string comparison, as with string.CompareTo.
                return x.GatewayName.CompareTo(y.GatewayName);
            }
        }
        public class PrinterNameComparer : Comparer<FaxPrinterEntry>
        {
            /// <summary>
            /// Compare function
            /// </summary>
            public override int Compare(FaxPrinterEntry x, FaxPrinterEntry y)
            {
                if (x.IsPrinterNameNull && y.IsPrinterNameNull)
                    return 0;
                if (x.IsPrinterNameNull)
                    return -1;
                if (y.IsPrinterNameNull)
                    return 1;
                return x.PrinterName.CompareTo(y.PrinterName);
            }
        }
		#endregion //Comparers

        /// <summary>
        /// Attributes the collection can be sorted by.
        /// </summary>
        public enum SortableAttributes : int
        {
            /// <summary>
            /// These numbers matter: ApplySort loops from PrinterID up to PrinterName, so they must
            /// stay contiguous.
            /// </summary>
            PrinterID = 0,
            ServerID = 1,
            GatewayName = 2,
            PrinterName = 3,
        }

        #region variables
        /// <summary>
        /// The source for FillFromPrimaryCollection and RemoveSort. This list holds the same entry
        /// objects as the source, not copies.
        /// </summary>
        protected FaxPrinterEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        private event ListChangedEventHandler onListChanged;
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }


        /// <summary>
        /// A single instance is reused for every reset notification.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion

        #region Functions
        /// <summary>
		/// Empty constructor, sets initial values
		/// </summary>
		public FaxPrinterEntrySortableCollection()
		{
            m_OrigCollection = null;
		}

		internal FaxPrinterEntrySortableCollection(FaxPrinterEntryCollection EntryCollection)
		{
            m_OrigCollection = EntryCollection;
            // The list starts in the original collection's order.
            this.FillFromPrimaryCollection();
		}

        /// <summary>
        /// Refills this list with the entries of the original collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // This is cleared first, so a null source leaves the list empty.
            this.Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
                this.Add(m_OrigCollection[i]);
        }

        /// <summary>
        /// Sorts the list by the given attribute.
        /// </summary>
        /// <param name="sorting">Attribute to sort by.</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // An unknown value leaves the comparer null, so List.Sort uses the default comparer.
            IComparer<FaxPrinterEntry> comparer = null;
            if (sorting == SortableAttributes.PrinterID)
                comparer = new PrinterIDComparer();
            else if (sorting == SortableAttributes.ServerID)
                comparer = new ServerIDComparer();
            else if (sorting == SortableAttributes.GatewayName)
                comparer = new GatewayNameComparer();
            else if (sorting == SortableAttributes.PrinterName)
                comparer = new PrinterNameComparer();
            base.Sort(comparer);
        }
        #endregion

		#region IBindingList Properties
		/// <summary>
		/// Gets whether you can update items in the collection.
		/// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets whether you can add items to the collection using AddNew.
        /// </summary>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets whether you can remove items from the collection.
        /// </summary>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets whether the items in the collection are sorted.
        /// </summary>
        public bool IsSorted
        {
            // This always reports true, even before any sort has been applied.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the direction of the sort.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Gets the property descriptor that is being used for sorting.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get
            {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Gets whether a ListChanged event is raised when the collection changes.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get
            {
                // This returns false even though ApplySort and RemoveSort do raise ListChanged.
                return false;
            }
        }

        /// <summary>
        /// Gets whether the collection supports searching using the Find method.
        /// </summary>
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the collection supports sorting.
        /// </summary>
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }

		#endregion

		#region IBindingList Methods

        /// <summary>
        /// This functionality has not been added yet.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

		/// <summary>
		/// Adds a new item to the collection.
		/// </summary>
		/// <returns>An object that is the type of item for the collection. </returns>
		public object AddNew()
        {
            // The new entry is added only to this list, not to the original collection. A refill
            // from the source drops it.
            FaxPrinterEntry tEntry = new FaxPrinterEntry();
            this.Add(tEntry);
            return tEntry;
        }

        /// <summary>
        /// Sorts the items by the given property and direction.
        /// </summary>
        /// <param name="property">The System.ComponentModel.PropertyDescriptor to sort by.</param>
        /// <param name="direction">One of the System.ComponentModel.ListSortDirection values.</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;

            // ApplySort runs before the reset event, so listeners see the list already sorted.
            this.ApplySort();

            this.OnListChanged(this.m_ResetEvent);
        }

        /// <summary>
        /// Returns the index of the row that has the given property descriptor.
        /// </summary>
        /// <param name="property">The System.ComponentModel.PropertyDescriptor that is being used for searching.</param>
        /// <param name="key">The value of property parameter to search for.</param>
        /// <returns>The index of the row that has the given property descriptor. </returns>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// This functionality has not been added yet.
        /// </summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Removes the sorting. 
        /// </summary>
        public void RemoveSort()
        {
            // With no sort property, ApplySort restores the original collection's order.
            this.m_SortPropertyDescriptor = null;

            this.ApplySort();

            this.OnListChanged(this.m_ResetEvent);
        }
		#endregion

		#region Private Functions

        /// <summary>
        /// Raises the ListChanged event.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
                this.onListChanged(this, ev);
        }

        /// <summary>
        /// The descriptor name must match a SortableAttributes name exactly. If no name matches,
        /// the order is left unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (this.m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            for (SortableAttributes attribute = SortableAttributes.PrinterID; attribute <= SortableAttributes.PrinterName; attribute++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
                {
                    this.Sort(attribute);
                    // Descending order is produced by reversing an ascending sort, so nulls end up
                    // last.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    return;
                }
            }
        }

		#endregion
	}
}
