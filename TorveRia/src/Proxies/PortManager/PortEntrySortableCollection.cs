using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


namespace TorveRia.Proxies.PortManager
{
	/// <summary>
	/// A List of PortEntry exposed as an IBindingList. Sorting and filtering change only this
	/// list's own copy of the entry order, and the source PortPrimaryCollection is only read from.
	/// </summary>
	public class PortEntrySortableCollection: List<PortEntry>, IBindingList{
		protected PortPrimaryCollection m_OrigCollection;


		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Implemented explicitly, so handlers can be attached only through an IBindingList
		/// reference. Events are raised only from ApplySort and RemoveSort, and never for Add,
		/// Remove or the filter methods.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged{
			//Provides the ability to recieve events from
			//this collection
			add{
				onListChanged += value;
			}
			remove{
				onListChanged -= value;
			}

			/*ListChanged Parameters:
			 *	o sender					The object that caused and recieved the event. In this scenario it's always
			 *								this collection
			 *  o e.ListChangedType			Reset indicates something as well as many or all items have changed
			 *  o e.PropertyDescriptor		Not used
			 *  o e.Index					Not used
			 */
		 }
		/// <summary>
		/// A single Reset instance is reused for every notification. Index -1 is used because a
		/// reset refers to the whole list and not to one item.
		/// </summary>
		private readonly ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);


		/// <summary>
		/// This Collection is used if nessecary the PortPrimaryCollection is loaded by the PortEntry.
		/// The user needs to use the Enumrator SortableAttribute to sort the collection in a special way.
		/// </summary>
		public PortEntrySortableCollection() {
			// Without a source collection, FillFromPrimaryCollection and RemoveSort empty the
			// list. Content must then be added directly.
			m_OrigCollection = null;
		}

		/// <summary>
		/// This constructor must be used to create a sorted Collection from a PortPrimaryCollection.
		/// The user must use the sorting properties provided by the this class instance only.
		/// The PortPrimaryCollection will no longer be used as the itemcollection.
		/// Not that this is only a sort operation.
		/// </summary>
		/// <param name="EntryCollection"></param>
		internal PortEntrySortableCollection(PortPrimaryCollection EntryCollection) {
			m_OrigCollection = EntryCollection;
			// The list starts in source order with no sort property set. SortProperty is therefore
			// null until ApplySort is called.
			FillFromPrimaryCollection();
		}


 
	
		/// <summary>
		/// Does the IBindingList allow to edit the entries
		/// </summary>
		public bool AllowEdit {
			get {return true;}
		}

		/// <summary>
		/// Does the IBindingList allow to add new entries to the collection
		/// </summary>
		public bool AllowNew {
			get {return true;}
		}

		/// <summary>
		/// Does the IBindingList allow to delete entries from the collection
		/// </summary>
		public bool AllowRemove {
			get {return true;}
		}

		/// <summary>
		/// Is this list sorted
		/// </summary>
		public bool IsSorted {
			// This always reports true, even before any sort is applied or after RemoveSort, and
			// even when the list is in source order.
			get {return true;}
		}

		/// <summary>
		/// Provides the sort direction
		/// </summary>
		public ListSortDirection SortDirection {
			get {return m_SortDirection;}
		}

		/// <summary>
		/// Provides the sort property descriptor
		/// </summary>
		public PropertyDescriptor SortProperty {
			get {return m_SortPropertyDescriptor;}
		}

		/// <summary>
		/// does the IBindingList support notifications
		/// </summary>
		public bool SupportsChangeNotification {
			// This reports false even though sorting raises Reset events. A binding that relies on
			// this flag will not expect item-level change events.
			get {return false;}
		}

		/// <summary>
		/// does the IBindingList support search provides by the Find function
		/// </summary>
		public bool SupportsSearching {
			get {return false;}
		}

		/// <summary>
		/// Sorting is supported
		/// </summary>
		public bool SupportsSorting {
			get {return true;}
		}



		/// <summary>
		/// This function is used to fill the sorted collection with the original collection contents.
		/// </summary>
		public virtual void FillFromPrimaryCollection() {			
			// The list is cleared first so that repeated calls replace the contents instead of
			// appending duplicates. A null source leaves the list empty.
			Clear();
			if (m_OrigCollection == null) {
				return;
			}
			// Entries are added in source order. This is the only order that is restored when the
			// sort is removed.
			for (int i = 0; i < m_OrigCollection.Count; i++) {
				Add(m_OrigCollection[i]);
			}

		}

		/// <summary>
		/// This function is used to sort the collection accoring to the value of the SortableAttributes enumerator argument.
		/// </summary>
		/// <param name="sorting">SortableAttribute value which defines the attribute uses for sorting</param>
		public virtual void Sort(SortableAttributes sorting) 
		{
			// Each SortableAttributes member maps to the comparer of the same name. A new member
			// needs both a branch here and a comparer class, and its name must match the bound
			// property name for header sorting to reach it.
			IComparer<PortEntry> comp = null;
			if (sorting == SortableAttributes.PortID) 
			{
				comp = new PortIDComparer();
			}
			else if (sorting == SortableAttributes.PortBundleID) 
			{
				comp = new PortBundleIDComparer();
			}
			else if (sorting == SortableAttributes.Name) 
			{
				comp = new NameComparer();
			}
			else if (sorting == SortableAttributes.Host)
			{
				comp = new HostComparer();
			}
			else if (sorting == SortableAttributes.NonMatchingNumberBehavior)
			{
				comp = new NonMatchingNumberBehaviorComparer();
			}
			else if (sorting == SortableAttributes.NonMatchingNumberCallingNumber)
			{
				comp = new NonMatchingNumberCallingNumberComparer();
			}
			else if (sorting == SortableAttributes.MaxIncommingCalls)
			{
				comp = new MaxIncommingCallsComparer();
			}
			else if (sorting == SortableAttributes.MaxOutgoingCalls)
			{
				comp = new MaxOutgoingCallsComparer();
			}
			else if (sorting == SortableAttributes.MaxCalls)
			{
				comp = new MaxCallsComparer();
			}
			else if (sorting == SortableAttributes.Enabled)
			{
				comp = new EnabledComparer();
			}
			else if (sorting == SortableAttributes.Description)
			{
				comp = new DescriptionComparer();
			}
			else if (sorting == SortableAttributes.CodecG711)
			{
				comp = new CodecG711Comparer();
			}
			else if (sorting == SortableAttributes.CodecG729)
			{
				comp = new CodecG729Comparer();
			}
			else if (sorting == SortableAttributes.CodecT38)
			{
				comp = new CodecT38Comparer();
			}
			else if (sorting == SortableAttributes.MasterPBXPublicAccessPrefix)
			{
				comp = new MasterPBXPublicAccessPrefixComparer();
			}
			else if (sorting == SortableAttributes.LocationID)
			{
				comp = new LocationIDComparer();
			}
			else if (sorting == SortableAttributes.ProfileID)
			{
				comp = new ProfileIDComparer();
			}
			else if (sorting == SortableAttributes.PortBundleName)
			{
				comp = new PortBundleNameComparer();
			}
			else if (sorting == SortableAttributes.EnableLCR)
			{
				comp = new EnableLCRComparer();
			}
			else if (sorting == SortableAttributes.AccessPrefix)
			{
				comp = new AccessPrefixComparer();
			}
			else if (sorting == SortableAttributes.PortBundleType)
			{
				comp = new PortBundleTypeComparer();
			}
			else if (sorting == SortableAttributes.ProviderID)
			{
				comp = new ProviderIDComparer();
			}
			else if (sorting == SortableAttributes.CustomProviderSettingsEnabled)
			{
				comp = new CustomProviderSettingsEnabledComparer();
			}
			else if (sorting == SortableAttributes.ProviderSettingsName)
			{
				comp = new ProviderSettingsNameComparer();
			}
			else if (sorting == SortableAttributes.PortBundleDescripton)
			{
				comp = new PortBundleDescriptonComparer();
			}
			else if (sorting == SortableAttributes.OutBoundCalledNumberConversion)
			{
				comp = new OutBoundCalledNumberConversionComparer();
			}
			else if (sorting == SortableAttributes.OutBoundCallingNumberConversion)
			{
				comp = new OutBoundCallingNumberConversionComparer();
			}
			else if (sorting == SortableAttributes.InBoundCalledNumberConversion)
			{
				comp = new InBoundCalledNumberConversionComparer();
			}
			else if (sorting == SortableAttributes.InBoundCallingNumberConversion)
			{
				comp = new InBoundCallingNumberConversionComparer();
			}
			else if (sorting == SortableAttributes.EnableCallRecording)
			{
				comp = new EnableCallRecordingComparer();
			}
			else if (sorting == SortableAttributes.CodecG722)
			{
				comp = new CodecG722Comparer();
			}
			else if (sorting == SortableAttributes.SiteConnectionType)
			{
				comp = new SiteConnectionTypeComparer();
			}
            else if (sorting == SortableAttributes.TransportDataType)
            {
                comp = new TransportDataTypeComparer();
            }
            else if (sorting == SortableAttributes.SyncDataType)
            {
                comp = new SyncDataTypeComparer();
            }
            else if (sorting == SortableAttributes.MediaEncryptionType)
            {
                comp = new MediaEncryptionTypeComparer();
            }
            else if (sorting == SortableAttributes.CodecTransparent)
            {
                comp = new CodecTransparentComparer();
            }
            else if (sorting == SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38)
            {
                comp = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
            }
            else if (sorting == SortableAttributes.SupportsFaxmethod3)
            {
                comp = new SupportsFaxmethod3Comparer();
            }
            else if (sorting == SortableAttributes.CodecG711_A_law)
            {
                comp = new CodecG711_A_lawComparer();
            }
            else if (sorting == SortableAttributes.CodecPreferenceMode)
            {
                comp = new CodecPreferenceModeComparer();
            }



            // If no branch above matched, comp stays null. List.Sort then falls back to the
            // default comparer for PortEntry, which throws InvalidOperationException unless
            // PortEntry implements IComparable.
            this.Sort(comp);

		}


		/// <summary>
		/// Holds the boxed Int32 for the predicate that is currently running. RemoveAll's predicate
		/// takes only the entry, so the filter value is passed through this field. It must be set
		/// before RemoveAll is called.
		/// </summary>
		private object m_FilterValue;

		private bool HasNoOtherLocationID(PortEntry EntryObject) 
		{
			// The stored value is unboxed back to Int32. It is always boxed from an Int32 by the
			// two filter methods, so the cast matches.
			if (EntryObject.LocationID.Equals((Int32)m_FilterValue)) 
			{
				return false;
			} 
			else 
			{
				return true;
			}
		}

		/// <summary>
		/// This function is used to filter all records with the LocationID provided by the LocationID argument.
		/// All entries with another LocationID will be deleted.
		/// </summary>
		/// <param name="LocationID">The LocationID the collection must be filtered for</param>
		public virtual void FilterLocationID(Int32 LocationID) 
		{	
			// Assigned before RemoveAll so that HasNoOtherLocationID reads this call's value and
			// not one left over from an earlier filter.
			m_FilterValue = LocationID;
			// The entries whose LocationID equals the argument are kept, and all others are
			// removed from this list only. The source collection is untouched, so
			// FillFromPrimaryCollection or RemoveSort brings the removed entries back.
			this.RemoveAll(new Predicate<PortEntry>(this.HasNoOtherLocationID));
		}

		private bool HasNoOtherProfileID(PortEntry EntryObject) 
		{
			// The ProfileID filter uses the same shared field and the same unboxing as the
			// location filter.
			if (EntryObject.ProfileID.Equals((Int32)m_FilterValue)) 
			{
				return false;
			} 
			else 
			{
				return true;
			}
		}

		/// <summary>
		/// This function is used to filter all records with the ProfileID provided by the ProfileID argument.
		/// All entries with another ProfileID will be deleted.
		/// </summary>
		/// <param name="ProfileID">The ProfileID the collection must be filtered for</param>
		public virtual void FilterProfileID(Int32 ProfileID) 
		{	
			// Assigned before RemoveAll so that HasNoOtherProfileID reads this call's value.
			m_FilterValue = ProfileID;
			// The entries whose ProfileID equals the argument are kept. Filtering the location
			// first and the profile second leaves only entries that match both.
			this.RemoveAll(new Predicate<PortEntry>(this.HasNoOtherProfileID));
		}



		/// <summary>
		/// Sends IBindingList notifications
		/// </summary>
		/// <param name="ev">The type of ListChanged</param>
		protected virtual void OnListChanged(ListChangedEventArgs ev){
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// The function actually sorts the list by using attributes provided in IBindingList functions.
		/// No SortableAttribute is used (identical to a call of Sort())
		/// </summary>
		private void ApplySort() {

			// With no sort property, the list is rebuilt from the source collection rather than
			// re-sorted. Removing a sort therefore also undoes any filter, drops entries added
			// through AddNew, and reverts removals. Without a source collection, the list ends up
			// empty.
			if (m_SortPropertyDescriptor == null) {
				FillFromPrimaryCollection();
			} else {
				// The header's PropertyDescriptor.Name is matched against the enum member names,
				// so a column sorts only if its property name is spelled exactly like a
				// SortableAttributes member. The loop runs from the first to the last member, so a
				// new member added after CodecPreferenceMode is never tried unless this upper
				// bound moves with it. If no name matches, the list keeps its current order, but
				// the caller still raises a Reset event.
				for (SortableAttributes sa = SortableAttributes.PortID; sa <= SortableAttributes.CodecPreferenceMode; sa++) {
					if (m_SortPropertyDescriptor.Name.Equals(sa.ToString())) {					
						Sort(sa);
						// Descending order comes from reversing the ascending result. Entries with
						// equal keys therefore also appear in reverse. List.Sort is not stable, so
						// their relative order is not fixed in either direction.
						if (m_SortDirection == ListSortDirection.Descending) {
							Reverse();
						}
						break;
					}	 
				}				
			}
			return;
		}


		/// <summary>
		/// not used in this scenario
		/// </summary>
		/// <param name="property"></param>
		public void AddIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}


		/// <summary>
		/// Should add a new entry to the collection after the user (..) called the <COLLECTION>.AddNew() funktion
		/// </summary>
		/// <returns></returns>
		public object AddNew() {
			PortEntry entry = new PortEntry();
			// The new entry is added to this list only and not to the source collection. It
			// disappears at the next refill, including on RemoveSort.
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// The function is called when the enduser sorts a collection clicking once on a table header
		/// </summary>
		/// <param name="property">The Direckt coresponds to the the selection column</param>
		/// <param name="direction">The direction is defined by the value which will be changed after sorting the sort direction</param>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			// The property and direction are stored before sorting because the private ApplySort
			// reads them from the fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// Raised after sorting even when no enum member matched the property name. Bound
			// controls redraw either way.
			OnListChanged(m_ResetEvent);

		}

		/// <summary>
		/// not used in this scenario
		/// </summary>
		/// <param name="property">not used</param>
		/// <param name="key">not used</param>
		/// <returns>Allways throws Exception</returns>
		public int Find(PropertyDescriptor property, object key) {		
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// not used in this scenario
		/// </summary>
		/// <param name="property"></param>
		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// User would like to remove a Sortable Attribute (The direction is allways default(ascending)
		/// </summary>
		public void RemoveSort() {
			// Clearing the descriptor makes ApplySort refill from the source instead of sorting.
			// The stored direction is left unchanged.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}






		/// <summary>
		/// Enumrator to sort the collection by using an certain attribute
		/// </summary>
		public enum SortableAttributes 
		{
			/// <summary>
			/// Sort the collection by using the PortID attribute
			/// </summary>
			PortID,
			/// <summary>
			/// Sort the collection by using the PortBundleID attribute
			/// </summary>
			PortBundleID,

			/// <summary>
			/// Sort the collection by using the Name attribute
			/// </summary>
			Name,

			/// <summary>
			/// Sort the collection by using the Host attribute
			/// </summary>
			Host,
		  
			/// <summary>
			/// Sort the collection by using the NonMatchingNumberBehavior attribute
			/// </summary>
			NonMatchingNumberBehavior,

			/// <summary>
			/// Sort the collection by using the NonMatchingNumberCallingNumber attribute
			/// </summary>
			NonMatchingNumberCallingNumber,

			/// <summary>
			/// Sort the collection by using the MaxIncommingCalls attribute
			/// </summary>
			MaxIncommingCalls,

			/// <summary>
			/// Sort the collection by using the MaxOutgoingCalls attribute
			/// </summary>
			MaxOutgoingCalls,

			/// <summary>
			/// Sort the collection by using the MaxCalls attribute
			/// </summary>
			MaxCalls,

			/// <summary>
			/// Sort the collection by using the Enabled attribute
			/// </summary>
			Enabled,

			/// <summary>
			/// Sort the collection by using the Description attribute
			/// </summary>
			Description,

			/// <summary>
			/// Sort the collection by using the CodecG711 attribute
			/// </summary>
			CodecG711,

			/// <summary>
			/// Sort the collection by using the CodecG729 attribute
			/// </summary>
			CodecG729,

			/// <summary>
			/// Sort the collection by using the CodecT38 attribute
			/// </summary>
			CodecT38,

			/// <summary>
			/// Sort the collection by using the MasterPBXPublicAccessPrefix attribute
			/// </summary>
			MasterPBXPublicAccessPrefix,

			/// <summary>
			/// Sort the collection by using the LocationID attribute
			/// </summary>
			LocationID,

			/// <summary>
			/// Sort the collection by using the ProfileID attribute
			/// </summary>
			ProfileID,

			/// <summary>
			/// Sort the collection by using the PortBundleName attribute
			/// </summary>
			PortBundleName,

			/// <summary>
			/// Sort the collection by using the EnableLCR attribute
			/// </summary>
			EnableLCR,

			/// <summary>
			/// Sort the collection by using the AccessPrefix attribute
			/// </summary>
			AccessPrefix,

			/// <summary>
			/// Sort the collection by using the PortBundleType attribute
			/// </summary>
			PortBundleType,

			/// <summary>
			/// Sort the collection by using the ProviderID attribute
			/// </summary>
			ProviderID,

			/// <summary>
			/// Sort the collection by using the CustomProviderSettingsEnabled attribute
			/// </summary>
			CustomProviderSettingsEnabled,

			/// <summary>
			/// Sort the collection by using the ProviderSettingsName attribute
			/// </summary>
			ProviderSettingsName,

			/// <summary>
			/// Sort the collection by using the PortBundleDescripton attribute
			/// </summary>
			PortBundleDescripton,

			/// <summary>
			/// Sort the collection by using the OutBoundCalledNumberConversion attribute
			/// </summary>
			OutBoundCalledNumberConversion,

			/// <summary>
			/// Sort the collection by using the OutBoundCallingNumberConversion attribute
			/// </summary>
			OutBoundCallingNumberConversion,

			/// <summary>
			/// Sort the collection by using the InBoundCalledNumberConversion attribute
			/// </summary>
			InBoundCalledNumberConversion,

			/// <summary>
			///ort the collection by using the InBoundCallingNumberConversion attribute
			/// </summary>
			InBoundCallingNumberConversion,

			/// <summary>
			/// Sort the collection by using the EnableCallRecording attribute
			/// </summary>
			EnableCallRecording,

			/// <summary>
			/// Sort the collection by using the CodecG722 attribute
			/// </summary>
			CodecG722,

            /// <summary>
            /// Sort the collection by using the SiteConnectionType attribute
            /// </summary>
            SiteConnectionType,

            /// <summary>
            /// Sort the collection by using the TransportDataType attribute
            /// </summary>
            TransportDataType,

            /// <summary>
            /// Sort the collection by using the SyncDataType attribute
            /// </summary>
            SyncDataType,

            /// <summary>
            /// Sort the collection by using the MediaEncryptionType attribute
            /// </summary>
            MediaEncryptionType,

            /// <summary>
            /// Sort the collection by using the CodecTransparent attribute
            /// </summary>
            CodecTransparent,

            /// <summary>
            /// Sort the collection by using the NoSupportOfInitialInvitesWithG711AndT38 attribute
            /// </summary>
            NoSupportOfInitialInvitesWithG711AndT38,

            /// <summary>
            /// Sort the collection by using the SupportsFaxmethod3 attribute
            /// </summary>
            SupportsFaxmethod3,

            /// <summary>
            /// Sort the collection by using the CodecG711_A_law attribute
            /// </summary>
            CodecG711_A_law,

            /// <summary>
            /// Sort the collection by using the CodecPreferenceMode attribute
            /// </summary>
            CodecPreferenceMode
		}		
		
		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class PortIDComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				// Empty values rank below every set value, so an ascending sort puts them first
				// and a descending sort (done by reversing) puts them last. Two empty values
				// compare equal. Every comparer below follows this same three-step null rule; a
				// new comparer should keep it so all columns place empty values the same way.
				if (x.IsPortIDNull && y.IsPortIDNull) {
					return 0;
				}
				if (x.IsPortIDNull) {
					return -1;
				}
				if (y.IsPortIDNull) {
					return 1;
				}
				// Reached only when both values are set, so the value comparison never sees an
				// empty field.
				return x.PortID.CompareTo(y.PortID);
			}
		 }



		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class PortBundleIDComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull) {
					return 0;
				}
				if (x.IsPortBundleIDNull) {
					return -1;
				}
				if (y.IsPortBundleIDNull) {
					return 1;
				}
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class NameComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsNameNull && y.IsNameNull) {
					return 0;
				}
				if (x.IsNameNull) {
					return -1;
				}
				if (y.IsNameNull) {
					return 1;
				}
				// String CompareTo uses culture-sensitive comparison, so the text order follows
				// the current culture.
				return x.Name.CompareTo(y.Name);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class HostComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsHostNull && y.IsHostNull) {
					return 0;
				}
				if (x.IsHostNull) {
					return -1;
				}
				if (y.IsHostNull) {
					return 1;
				}
				return x.Host.CompareTo(y.Host);
			}
		 }
		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class NonMatchingNumberBehaviorComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsNonMatchingNumberBehaviorNull && y.IsNonMatchingNumberBehaviorNull) {
					return 0;
				}
				if (x.IsNonMatchingNumberBehaviorNull) {
					return -1;
				}
				if (y.IsNonMatchingNumberBehaviorNull) {
					return 1;
				}
				return x.NonMatchingNumberBehavior.CompareTo(y.NonMatchingNumberBehavior);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class NonMatchingNumberCallingNumberComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsNonMatchingNumberCallingNumberNull && y.IsNonMatchingNumberCallingNumberNull) {
					return 0;
				}
				if (x.IsNonMatchingNumberCallingNumberNull) {
					return -1;
				}
				if (y.IsNonMatchingNumberCallingNumberNull) {
					return 1;
				}
				return x.NonMatchingNumberCallingNumber.CompareTo(y.NonMatchingNumberCallingNumber);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class MaxIncommingCallsComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsMaxIncommingCallsNull && y.IsMaxIncommingCallsNull) {
					return 0;
				}
				if (x.IsMaxIncommingCallsNull) {
					return -1;
				}
				if (y.IsMaxIncommingCallsNull) {
					return 1;
				}
				return x.MaxIncommingCalls.CompareTo(y.MaxIncommingCalls);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class MaxOutgoingCallsComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsMaxOutgoingCallsNull && y.IsMaxOutgoingCallsNull) {
					return 0;
				}
				if (x.IsMaxOutgoingCallsNull) {
					return -1;
				}
				if (y.IsMaxOutgoingCallsNull) {
					return 1;
				}
				return x.MaxOutgoingCalls.CompareTo(y.MaxOutgoingCalls);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class MaxCallsComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsMaxCallsNull && y.IsMaxCallsNull) {
					return 0;
				}
				if (x.IsMaxCallsNull) {
					return -1;
				}
				if (y.IsMaxCallsNull) {
					return 1;
				}
				return x.MaxCalls.CompareTo(y.MaxCalls);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class EnabledComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsEnabledNull && y.IsEnabledNull) {
					return 0;
				}
				if (x.IsEnabledNull) {
					return -1;
				}
				if (y.IsEnabledNull) {
					return 1;
				}
				// For the flag columns, false sorts before true, assuming these are bool values as
				// their names suggest.
				return x.Enabled.CompareTo(y.Enabled);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class DescriptionComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsDescriptionNull && y.IsDescriptionNull) {
					return 0;
				}
				if (x.IsDescriptionNull) {
					return -1;
				}
				if (y.IsDescriptionNull) {
					return 1;
				}
				return x.Description.CompareTo(y.Description);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class CodecG711Comparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsCodecG711Null && y.IsCodecG711Null) {
					return 0;
				}
				if (x.IsCodecG711Null) {
					return -1;
				}
				if (y.IsCodecG711Null) {
					return 1;
				}
				return x.CodecG711.CompareTo(y.CodecG711);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class CodecG729Comparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsCodecG729Null && y.IsCodecG729Null) {
					return 0;
				}
				if (x.IsCodecG729Null) {
					return -1;
				}
				if (y.IsCodecG729Null) {
					return 1;
				}
				return x.CodecG729.CompareTo(y.CodecG729);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class CodecT38Comparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsCodecT38Null && y.IsCodecT38Null) {
					return 0;
				}
				if (x.IsCodecT38Null) {
					return -1;
				}
				if (y.IsCodecT38Null) {
					return 1;
				}
				return x.CodecT38.CompareTo(y.CodecT38);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class MasterPBXPublicAccessPrefixComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsMasterPBXPublicAccessPrefixNull && y.IsMasterPBXPublicAccessPrefixNull) {
					return 0;
				}
				if (x.IsMasterPBXPublicAccessPrefixNull) {
					return -1;
				}
				if (y.IsMasterPBXPublicAccessPrefixNull) {
					return 1;
				}
				return x.MasterPBXPublicAccessPrefix.CompareTo(y.MasterPBXPublicAccessPrefix);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class LocationIDComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsLocationIDNull && y.IsLocationIDNull) {
					return 0;
				}
				if (x.IsLocationIDNull) {
					return -1;
				}
				if (y.IsLocationIDNull) {
					return 1;
				}
				// LocationID and ProfileID compare numerically here, as with the filters' Int32
				// values.
				return x.LocationID.CompareTo(y.LocationID);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class ProfileIDComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsProfileIDNull && y.IsProfileIDNull) {
					return 0;
				}
				if (x.IsProfileIDNull) {
					return -1;
				}
				if (y.IsProfileIDNull) {
					return 1;
				}
				return x.ProfileID.CompareTo(y.ProfileID);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class PortBundleNameComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsPortBundleNameNull && y.IsPortBundleNameNull) {
					return 0;
				}
				if (x.IsPortBundleNameNull) {
					return -1;
				}
				if (y.IsPortBundleNameNull) {
					return 1;
				}
				return x.PortBundleName.CompareTo(y.PortBundleName);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class EnableLCRComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsEnableLCRNull && y.IsEnableLCRNull) {
					return 0;
				}
				if (x.IsEnableLCRNull) {
					return -1;
				}
				if (y.IsEnableLCRNull) {
					return 1;
				}
				return x.EnableLCR.CompareTo(y.EnableLCR);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class AccessPrefixComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsAccessPrefixNull && y.IsAccessPrefixNull) {
					return 0;
				}
				if (x.IsAccessPrefixNull) {
					return -1;
				}
				if (y.IsAccessPrefixNull) {
					return 1;
				}
				return x.AccessPrefix.CompareTo(y.AccessPrefix);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class PortBundleTypeComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsPortBundleTypeNull && y.IsPortBundleTypeNull) {
					return 0;
				}
				if (x.IsPortBundleTypeNull) {
					return -1;
				}
				if (y.IsPortBundleTypeNull) {
					return 1;
				}
				return x.PortBundleType.CompareTo(y.PortBundleType);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class ProviderIDComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsProviderIDNull && y.IsProviderIDNull) {
					return 0;
				}
				if (x.IsProviderIDNull) {
					return -1;
				}
				if (y.IsProviderIDNull) {
					return 1;
				}
				return x.ProviderID.CompareTo(y.ProviderID);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class CustomProviderSettingsEnabledComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsCustomProviderSettingsEnabledNull && y.IsCustomProviderSettingsEnabledNull) {
					return 0;
				}
				if (x.IsCustomProviderSettingsEnabledNull) {
					return -1;
				}
				if (y.IsCustomProviderSettingsEnabledNull) {
					return 1;
				}
				return x.CustomProviderSettingsEnabled.CompareTo(y.CustomProviderSettingsEnabled);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class ProviderSettingsNameComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsProviderSettingsNameNull && y.IsProviderSettingsNameNull) {
					return 0;
				}
				if (x.IsProviderSettingsNameNull) {
					return -1;
				}
				if (y.IsProviderSettingsNameNull) {
					return 1;
				}
				return x.ProviderSettingsName.CompareTo(y.ProviderSettingsName);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class PortBundleDescriptonComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsPortBundleDescriptonNull && y.IsPortBundleDescriptonNull) {
					return 0;
				}
				if (x.IsPortBundleDescriptonNull) {
					return -1;
				}
				if (y.IsPortBundleDescriptonNull) {
					return 1;
				}
				return x.PortBundleDescripton.CompareTo(y.PortBundleDescripton);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class OutBoundCalledNumberConversionComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsOutBoundCalledNumberConversionNull && y.IsOutBoundCalledNumberConversionNull) {
					return 0;
				}
				if (x.IsOutBoundCalledNumberConversionNull) {
					return -1;
				}
				if (y.IsOutBoundCalledNumberConversionNull) {
					return 1;
				}
				return x.OutBoundCalledNumberConversion.CompareTo(y.OutBoundCalledNumberConversion);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class OutBoundCallingNumberConversionComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsOutBoundCallingNumberConversionNull && y.IsOutBoundCallingNumberConversionNull) {
					return 0;
				}
				if (x.IsOutBoundCallingNumberConversionNull) {
					return -1;
				}
				if (y.IsOutBoundCallingNumberConversionNull) {
					return 1;
				}
				return x.OutBoundCallingNumberConversion.CompareTo(y.OutBoundCallingNumberConversion);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class InBoundCalledNumberConversionComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsInBoundCalledNumberConversionNull && y.IsInBoundCalledNumberConversionNull) {
					return 0;
				}
				if (x.IsInBoundCalledNumberConversionNull) {
					return -1;
				}
				if (y.IsInBoundCalledNumberConversionNull) {
					return 1;
				}
				return x.InBoundCalledNumberConversion.CompareTo(y.InBoundCalledNumberConversion);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class InBoundCallingNumberConversionComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsInBoundCallingNumberConversionNull && y.IsInBoundCallingNumberConversionNull) {
					return 0;
				}
				if (x.IsInBoundCallingNumberConversionNull) {
					return -1;
				}
				if (y.IsInBoundCallingNumberConversionNull) {
					return 1;
				}
				return x.InBoundCallingNumberConversion.CompareTo(y.InBoundCallingNumberConversion);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class EnableCallRecordingComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsEnableCallRecordingNull && y.IsEnableCallRecordingNull) {
					return 0;
				}
				if (x.IsEnableCallRecordingNull) {
					return -1;
				}
				if (y.IsEnableCallRecordingNull) {
					return 1;
				}
				return x.EnableCallRecording.CompareTo(y.EnableCallRecording);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class CodecG722Comparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsCodecG722Null && y.IsCodecG722Null) {
					return 0;
				}
				if (x.IsCodecG722Null) {
					return -1;
				}
				if (y.IsCodecG722Null) {
					return 1;
				}
				return x.CodecG722.CompareTo(y.CodecG722);
			}
		 }

		/// <summary>
		/// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
		/// </summary>
		public class SiteConnectionTypeComparer : Comparer<PortEntry>
		{
			/// <summary>
			/// Comparer function uses in the defined attribute to use this attribute to compare the entries
			/// </summary>
			/// <param name="x">value_1</param>
			/// <param name="y">fvalue_2</param>
			/// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

			public override int Compare(PortEntry x, PortEntry y)
			{

				if (x.IsSiteConnectionTypeNull && y.IsSiteConnectionTypeNull) {
					return 0;
				}
				if (x.IsSiteConnectionTypeNull) {
					return -1;
				}
				if (y.IsSiteConnectionTypeNull) {
					return 1;
				}
				return x.SiteConnectionType.CompareTo(y.SiteConnectionType);
			}
		 }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class TransportDataTypeComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsTransportDataTypeNull && y.IsTransportDataTypeNull)
                {
                    return 0;
                }
                if (x.IsTransportDataTypeNull)
                {
                    return -1;
                }
                if (y.IsTransportDataTypeNull)
                {
                    return 1;
                }
                return x.TransportDataType.CompareTo(y.TransportDataType);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class SyncDataTypeComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsSyncDataTypeNull && y.IsSyncDataTypeNull)
                {
                    return 0;
                }
                if (x.IsSyncDataTypeNull)
                {
                    return -1;
                }
                if (y.IsSyncDataTypeNull)
                {
                    return 1;
                }
                return x.SyncDataType.CompareTo(y.SyncDataType);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class MediaEncryptionTypeComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsMediaEncryptionTypeNull && y.IsMediaEncryptionTypeNull)
                {
                    return 0;
                }
                if (x.IsMediaEncryptionTypeNull)
                {
                    return -1;
                }
                if (y.IsMediaEncryptionTypeNull)
                {
                    return 1;
                }
                return x.MediaEncryptionType.CompareTo(y.MediaEncryptionType);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class CodecTransparentComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsCodecTransparentNull && y.IsCodecTransparentNull)
                {
                    return 0;
                }
                if (x.IsCodecTransparentNull)
                {
                    return -1;
                }
                if (y.IsCodecTransparentNull)
                {
                    return 1;
                }
                return x.CodecTransparent.CompareTo(y.CodecTransparent);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                {
                    return 0;
                }
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                {
                    return -1;
                }
                if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                {
                    return 1;
                }
                return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class SupportsFaxmethod3Comparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null)
                {
                    return 0;
                }
                if (x.IsSupportsFaxmethod3Null)
                {
                    return -1;
                }
                if (y.IsSupportsFaxmethod3Null)
                {
                    return 1;
                }
                return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class CodecG711_A_lawComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull)
                {
                    return 0;
                }
                if (x.IsCodecG711_A_lawNull)
                {
                    return -1;
                }
                if (y.IsCodecG711_A_lawNull)
                {
                    return 1;
                }
                return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
            }
        }

        /// <summary>
        /// Porvides the comparer functionality to the System -> sorting the collection by using the defined attribute
        /// </summary>
        public class CodecPreferenceModeComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Comparer function uses in the defined attribute to use this attribute to compare the entries
            /// </summary>
            /// <param name="x">value_1</param>
            /// <param name="y">fvalue_2</param>
            /// <returns>0 identical, -1 if the value x is smaller than y, 1 if the value x is bigger than y</returns>

            public override int Compare(PortEntry x, PortEntry y)
            {

                if (x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull)
                {
                    return 0;
                }
                if (x.IsCodecPreferenceModeNull)
                {
                    return -1;
                }
                if (y.IsCodecPreferenceModeNull)
                {
                    return 1;
                }
                return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
            }
        }
    }

}
