/*
 * Holds a List of the entries taken from a primary collection and exposes them to data-bound
 * controls through IBindingList, with sorting by any of the eight entry fields.
 * FillFromPrimaryCollection rebuilds the list in the primary collection's order. ApplySort stores
 * the descriptor and direction, matches the descriptor name against SortableAttributes, sorts with
 * the matching nested comparer, reverses the result for descending order, and raises a Reset
 * change. RemoveSort clears the descriptor, which makes the private ApplySort refill from the
 * primary collection and so restores its order. Every comparer puts null fields before any value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia;

namespace TorveRia.Proxies.IppbxServer
{
	/********************************************************************/
	/// <summary>
	/// This is the sortable collection class for bound controls. It
	/// allows sorting by all columns in the specified object. The collection
	/// is not synchronized.
	/// </summary>
	public class SyncPortsViewEntrySortableCollection: System.Collections.Generic.List<SyncPortsViewEntry>, System.ComponentModel.IBindingList
	{
		#region Local classes

		/********************************************************************/
		/// <summary>
		/// The SortableAttributes enumeration.
		///
		/// Used for easy multi-column sorting.
		/// </summary>
		public enum SortableAttributes
		{
			/// <summary>
			/// Member names must equal the entry property names exactly, because ApplySort matches
			/// PropertyDescriptor.Name against each member's ToString text. The loop there also
			/// relies on PortID being first and TransportDataType last.
			/// </summary>
			PortID,	// Type: System.Int32
			ConnectedIpPbxID,	// Type: System.Int32
			Hops,	// Type: System.Int32
			Timestamp,	// Type: System.Int64
			RoutingIpPbxID,	// Type: System.Int32
			SiteConnectionType,	// Type: System.Int32
			SyncDataType,	// Type: System.Int32
			TransportDataType,	// Type: System.Int32
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a PortID
        /// </summary>
        //------------------------------------------------------------------------------------
        public class PortIDComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// The null flag is checked before the value: two nulls are equal, a null x gives -1
		    /// and a null y gives 1. For x with PortID null and y with PortID 5 the result is -1,
		    /// so nulls come first in ascending order and last once a descending sort reverses the
		    /// list.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsPortIDNull && y.IsPortIDNull)
				    return 0;
			    if (x.IsPortIDNull)
				    return -1;
			    if (y.IsPortIDNull)
				    return 1;

				// When both values are present, Int32.CompareTo decides. For example, 3 against 8
				// gives a negative result.
				return x.PortID.CompareTo(y.PortID);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a ConnectedIpPbxID
        /// </summary>
        //------------------------------------------------------------------------------------
        public class ConnectedIpPbxIDComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule as PortIDComparer, applied to ConnectedIpPbxID.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsConnectedIpPbxIDNull && y.IsConnectedIpPbxIDNull)
				    return 0;
			    if (x.IsConnectedIpPbxIDNull)
				    return -1;
			    if (y.IsConnectedIpPbxIDNull)
				    return 1;

				return x.ConnectedIpPbxID.CompareTo(y.ConnectedIpPbxID);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a Hops
        /// </summary>
        //------------------------------------------------------------------------------------
        public class HopsComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, applied to Hops.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsHopsNull && y.IsHopsNull)
				    return 0;
			    if (x.IsHopsNull)
				    return -1;
			    if (y.IsHopsNull)
				    return 1;

				return x.Hops.CompareTo(y.Hops);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a Timestamp
        /// </summary>
        //------------------------------------------------------------------------------------
        public class TimestampComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, comparing the 64-bit Timestamp values.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsTimestampNull && y.IsTimestampNull)
				    return 0;
			    if (x.IsTimestampNull)
				    return -1;
			    if (y.IsTimestampNull)
				    return 1;

				return x.Timestamp.CompareTo(y.Timestamp);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a RoutingIpPbxID
        /// </summary>
        //------------------------------------------------------------------------------------
        public class RoutingIpPbxIDComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, applied to RoutingIpPbxID.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsRoutingIpPbxIDNull && y.IsRoutingIpPbxIDNull)
				    return 0;
			    if (x.IsRoutingIpPbxIDNull)
				    return -1;
			    if (y.IsRoutingIpPbxIDNull)
				    return 1;

				return x.RoutingIpPbxID.CompareTo(y.RoutingIpPbxID);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a SiteConnectionType
        /// </summary>
        //------------------------------------------------------------------------------------
        public class SiteConnectionTypeComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, applied to SiteConnectionType.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsSiteConnectionTypeNull && y.IsSiteConnectionTypeNull)
				    return 0;
			    if (x.IsSiteConnectionTypeNull)
				    return -1;
			    if (y.IsSiteConnectionTypeNull)
				    return 1;

				return x.SiteConnectionType.CompareTo(y.SiteConnectionType);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a SyncDataType
        /// </summary>
        //------------------------------------------------------------------------------------
        public class SyncDataTypeComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, applied to SyncDataType.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsSyncDataTypeNull && y.IsSyncDataTypeNull)
				    return 0;
			    if (x.IsSyncDataTypeNull)
				    return -1;
			    if (y.IsSyncDataTypeNull)
				    return 1;

				return x.SyncDataType.CompareTo(y.SyncDataType);
			}
		}

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Comparer for sorting a TransportDataType
        /// </summary>
        //------------------------------------------------------------------------------------
        public class TransportDataTypeComparer: Comparer<SyncPortsViewEntry>
	    {
		    /// <summary>
		    /// Same null-first rule, applied to TransportDataType.
		    /// </summary>
		    public override int Compare(SyncPortsViewEntry x, SyncPortsViewEntry y)
		    {
			    // null sorts low
			    if (x.IsTransportDataTypeNull && y.IsTransportDataTypeNull)
				    return 0;
			    if (x.IsTransportDataTypeNull)
				    return -1;
			    if (y.IsTransportDataTypeNull)
				    return 1;

				return x.TransportDataType.CompareTo(y.TransportDataType);
			}
		}

		#endregion

		#region Members

		/// <summary>For internal use</summary>
		protected SyncPortsViewPrimaryCollection m_OrigCollection;
	    /// <summary>
	    /// This is null until ApplySort(PropertyDescriptor, ListSortDirection) sets it, and
	    /// RemoveSort sets it back to null. The private ApplySort treats null as a request to
	    /// refill in the primary collection's order.
	    /// </summary>
	    private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
	    /// <summary>
	    /// Holds Ascending, the zero value of ListSortDirection, until ApplySort sets it.
	    /// </summary>
	    private System.ComponentModel.ListSortDirection m_SortDirection;
		/// <summary>
		/// Holds the handlers added through the explicitly implemented IBindingList.ListChanged
		/// event. It is null while no handlers are attached.
		/// </summary>
		private System.ComponentModel.ListChangedEventHandler onListChanged;

		/// <summary>For internal use</summary>
		event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			// Because the event is implemented explicitly, it can only be reached through an
			// IBindingList reference.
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
		/// A single Reset event argument with index -1 is reused for every notification. It tells
		/// listeners to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		#endregion

		#region Constructors

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Default constructor
		/// </summary>
		//------------------------------------------------------------------------------------
		public SyncPortsViewEntrySortableCollection()
		{
			// Without a primary collection, FillFromPrimaryCollection and RemoveSort leave this
			// list empty.
			this.m_OrigCollection = null;
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Constructor taking an unsortable collection
		/// </summary>
		/// <param name="entryValues">A pointer to the main collection</param>
		//------------------------------------------------------------------------------------
		internal SyncPortsViewEntrySortableCollection(SyncPortsViewPrimaryCollection entryValues)
		{
			this.m_OrigCollection = entryValues;
			// The list is filled at once, so it starts in the primary collection's order.
			this.FillFromPrimaryCollection();
		}

		#endregion

		#region Properties

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool AllowEdit
		{
			get
			{
				return true;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool AllowNew
		{
			get
			{
				return true;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool AllowRemove
		{
			get
			{
				return true;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool IsSorted
		{
			get
			{
				// Always reports true, whether or not a sort property has been set.
				return true;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public ListSortDirection SortDirection
		{
			get
			{
				return this.m_SortDirection;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public PropertyDescriptor SortProperty
		{
			get
			{
				return this.m_SortPropertyDescriptor;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool SupportsChangeNotification
		{
			get
			{
				// This reports false, yet ApplySort and RemoveSort still raise ListChanged with
				// Reset. Edits to single entries raise nothing.
				return false;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool SupportsSearching
		{
			get
			{
				// Reports false, which matches Find always throwing.
				return false;
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public bool SupportsSorting
		{
			get
			{
				// Reports true, which lets a bound control call ApplySort with a column
				// descriptor.
				return true;
			}
		}

		#endregion

		#region Methods

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Replicate the data from the main collection (m_OrigCollection)
		/// </summary>
		//------------------------------------------------------------------------------------
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first means a refill drops any entries that were added only to this list,
			// such as those from AddNew.
			this.Clear();
			if (this.m_OrigCollection == null)
			{
				// With no primary collection the list stays empty after the Clear.
				return;
			}

			for (int i = 0; i < this.m_OrigCollection.Count; i++)
			{
				// Items are taken in index order through the primary collection's indexer. Adding
				// to or removing from this list never changes the primary collection.
				Add(this.m_OrigCollection[i]);
			}
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Sort the collection
		/// </summary>
		/// <param name="sorting">Attribute to sort on</param>
		//------------------------------------------------------------------------------------
		public virtual void Sort(SortableAttributes sorting)
		{
			// One comparer is chosen for each attribute. The result goes to List<T>.Sort, whose
			// unstable ordering can change the relative order of entries that compare equal.
			IComparer<SyncPortsViewEntry> comparer = null;
			if (sorting == SortableAttributes.PortID)
			{
				comparer = new PortIDComparer();
			}
			else if (sorting == SortableAttributes.ConnectedIpPbxID)
			{
				comparer = new ConnectedIpPbxIDComparer();
			}
			else if (sorting == SortableAttributes.Hops)
			{
				comparer = new HopsComparer();
			}
			else if (sorting == SortableAttributes.Timestamp)
			{
				comparer = new TimestampComparer();
			}
			else if (sorting == SortableAttributes.RoutingIpPbxID)
			{
				comparer = new RoutingIpPbxIDComparer();
			}
			else if (sorting == SortableAttributes.SiteConnectionType)
			{
				comparer = new SiteConnectionTypeComparer();
			}
			else if (sorting == SortableAttributes.SyncDataType)
			{
				comparer = new SyncDataTypeComparer();
			}
			else if (sorting == SortableAttributes.TransportDataType)
			{
				comparer = new TransportDataTypeComparer();
			}
			// The argument is an IComparer, so this calls the base List Sort overload, not this
			// method again.
			Sort(comparer);
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Raise the ListChanged event
		/// </summary>
		/// <param name="ev">A pointer to the ListChangedEventArgs</param>
		//------------------------------------------------------------------------------------
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			// Skips raising the event when no handlers are attached.
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Execute the sort on the collection
		/// </summary>
		//------------------------------------------------------------------------------------
		private void ApplySort()
		{
			// No sort property means the original order is wanted, so the list is rebuilt from the
			// primary collection instead of sorted.
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}

			// Walks every enum value from PortID through TransportDataType, which relies on the
			// members being contiguous and in this order.
			for (SortableAttributes sortable = SortableAttributes.PortID; sortable <= SortableAttributes.TransportDataType; sortable++)
			{
				// The descriptor name is matched case-sensitively against the enum name. If no
				// name matches, the list is left as it is, but the caller still raises Reset.
				if (this.m_SortPropertyDescriptor.Name.Equals(sortable.ToString()))
				{
					this.Sort(sortable);
					if (this.m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is produced by reversing the ascending result. Null
						// fields therefore move to the end, and entries that compared equal also
						// swap places.
						this.Reverse();
					}
					// Stops at the first match, since each name appears only once.
					break;
				}
			}
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public void AddIndex(PropertyDescriptor property)
		{
			// Indexes are not supported, so this always throws.
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public object AddNew()
		{
			// The new entry has every field null. It is added to this list only, not to the
			// primary collection, so a later refill drops it.
			SyncPortsViewEntry entry = new SyncPortsViewEntry();
			this.Add(entry);
			return entry;
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both values are stored before sorting, because the private ApplySort reads these
			// fields rather than taking parameters.
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			// Raised after the sort so listeners reread the list in its new order.
			this.OnListChanged(this.m_ResetEvent);
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public int Find(PropertyDescriptor property, object key)
		{
			// Searching is not supported, so this always throws.
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public void RemoveIndex(PropertyDescriptor property)
		{
			// Indexes are not supported, so this always throws.
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//------------------------------------------------------------------------------------
		/// </summary>
		/// For internal use
		/// </summary>
		//------------------------------------------------------------------------------------
		public void RemoveSort()
		{
			// Clearing the descriptor makes the private ApplySort refill from the primary
			// collection. That restores the primary order and discards entries that exist only in
			// this list, while the stored direction is left unchanged.
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			// Reset tells bound controls to reread the list after the refill.
			this.OnListChanged(this.m_ResetEvent);
		}

		#endregion
	}
}
