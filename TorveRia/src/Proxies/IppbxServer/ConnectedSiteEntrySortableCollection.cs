/*
 * Presents the entries of a ConnectedSitePrimaryCollection as a List that implements IBindingList,
 * so that data-bound views can sort it by a column. The list is filled with references taken from
 * the primary collection. Sorting reorders only this list, and removing the sort refills the list
 * from the primary collection in its original order. ApplySort maps a PropertyDescriptor to a
 * SortableAttributes value by name, sorts with the matching nested comparer, reverses the result
 * for descending order and raises a Reset ListChanged event. Each comparer puts entries whose
 * property is null before those that have a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using TorveRia;
using static TorveRia.WSIppbxServerFacade.TConnectedSiteEnum;
using TorroTia;
using TorroTia.Database;
using TorroTia.DataAccess.QueryFilter;
namespace TorveRia.Proxies.IppbxServer {
	public class ConnectedSiteEntrySortableCollection : List<ConnectedSiteEntry>, IBindingList {

		/// <summary>
		/// Source of the entries. It is null when the list is built with the public constructor,
		/// and in that case FillFromPrimaryCollection and RemoveSort leave the list empty.
		/// </summary>
		protected ConnectedSitePrimaryCollection m_OrigCollection;
		/// <summary>
		/// Null means unsorted; ApplySort then restores the order of the primary collection.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Backing delegate for the explicitly implemented IBindingList.ListChanged; within this
		/// class only ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort raise it.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		/// <summary>The Event is trigged, when the contents of the collection changes.</summary>
		event ListChangedEventHandler IBindingList.ListChanged {
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		/// <summary>
		/// A single Reset instance with index -1 is reused for every notification, telling
		/// listeners to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public ConnectedSiteEntrySortableCollection() : base() {
			m_OrigCollection = null;
		}
		internal ConnectedSiteEntrySortableCollection(ConnectedSitePrimaryCollection EntryCollection) : base() {
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		public bool AllowEdit {
			get { return true; }
		}
		public bool AllowNew {
			get { return true; }
		}
		public bool AllowRemove {
			get { return true; }
		}
		/// <summary>
		/// Reports true even before any sort has been applied.
		/// </summary>
		public bool IsSorted {
			get { return true; }
		}
		public ListSortDirection SortDirection {
			get { return m_SortDirection; }
		}
		public PropertyDescriptor SortProperty {
			get { return m_SortPropertyDescriptor; } 
		}
		/// <summary>
		/// No per-item change events are raised; listeners get only the Reset event after a sort
		/// change.
		/// </summary>
		public bool SupportsChangeNotification {
			get { return false; }
		}
		public bool SupportsSearching {
			get { return false; }
		}
		public bool SupportsSorting {
			get { return true; }
		}
		/// <summary>fills the collection with the elements of its primary collection</summary>
		public virtual void FillFromPrimaryCollection() {
			// Clear runs first, so entries that were added only to this list, for example by
			// AddNew, are dropped on refill.
			Clear();
			if (m_OrigCollection == null) { return; }	
			// Adds the same entry objects, not copies, so edits made through this list show in the
			// primary collection.
			for (int i = 0; i < m_OrigCollection.Count; ++i) {
				Add(m_OrigCollection[i]);
			}
		}
		/// <summary>Sorts the collection according the given attribute</summary>   
		public virtual void Sort(SortableAttributes sorting) {
			// If sorting matches none of the listed values, the comparer stays null and
			// List.Sort(null) falls back to Comparer<ConnectedSiteEntry>.Default.
			IComparer<ConnectedSiteEntry> comparer = null;{
				if(sorting == SortableAttributes.ConnectedIpPbxID){
					comparer = new ConnectedIpPbxIDComparer();
				}
				else if(sorting == SortableAttributes.SIPRealm){
					comparer = new SIPRealmComparer();
				}
				else if(sorting == SortableAttributes.LastConfirmation){
					comparer = new LastConfirmationComparer();
				}
				else if(sorting == SortableAttributes.SiteGUID){
					comparer = new SiteGUIDComparer();
				}
				else if(sorting == SortableAttributes.IsLocalSite){
					comparer = new IsLocalSiteComparer();
				}
				else if(sorting == SortableAttributes.MasterServer){
					comparer = new MasterServerComparer();
				}
				else if(sorting == SortableAttributes.StandbyServer){
					comparer = new StandbyServerComparer();
				}
				else if(sorting == SortableAttributes.InstanceId){
					comparer = new InstanceIdComparer();
				}
			}
			Sort(comparer);
		}
		/// <summary>Raises the ListChanged event</summary>   
		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
		}
		public class ConnectedIpPbxIDComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				// Null sorts first: for IDs null, 7 and 3 the ascending order is null, 3, 7, and
				// two nulls compare equal. Every comparer below follows the same pattern.
				if (x.IsConnectedIpPbxIDNull && y.IsConnectedIpPbxIDNull) { return 0; }
				if (x.IsConnectedIpPbxIDNull) { return -1; } 
				if (y.IsConnectedIpPbxIDNull) { return 1; }
				return x.ConnectedIpPbxID.CompareTo(y.ConnectedIpPbxID); 
			}
		}
		public class SIPRealmComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsSIPRealmNull && y.IsSIPRealmNull) { return 0; }
				if (x.IsSIPRealmNull) { return -1; } 
				if (y.IsSIPRealmNull) { return 1; }
				// String.CompareTo compares using the current culture.
				return x.SIPRealm.CompareTo(y.SIPRealm); 
			}
		}
		public class LastConfirmationComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsLastConfirmationNull && y.IsLastConfirmationNull) { return 0; }
				if (x.IsLastConfirmationNull) { return -1; } 
				if (y.IsLastConfirmationNull) { return 1; }
				return x.LastConfirmation.CompareTo(y.LastConfirmation); 
			}
		}
		public class SiteGUIDComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsSiteGUIDNull && y.IsSiteGUIDNull) { return 0; }
				if (x.IsSiteGUIDNull) { return -1; } 
				if (y.IsSiteGUIDNull) { return 1; }
				return x.SiteGUID.CompareTo(y.SiteGUID); 
			}
		}
		public class IsLocalSiteComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsIsLocalSiteNull && y.IsIsLocalSiteNull) { return 0; }
				if (x.IsIsLocalSiteNull) { return -1; } 
				if (y.IsIsLocalSiteNull) { return 1; }
				return x.IsLocalSite.CompareTo(y.IsLocalSite); 
			}
		}
		public class MasterServerComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsMasterServerNull && y.IsMasterServerNull) { return 0; }
				if (x.IsMasterServerNull) { return -1; } 
				if (y.IsMasterServerNull) { return 1; }
				return x.MasterServer.CompareTo(y.MasterServer); 
			}
		}
		public class StandbyServerComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsStandbyServerNull && y.IsStandbyServerNull) { return 0; }
				if (x.IsStandbyServerNull) { return -1; } 
				if (y.IsStandbyServerNull) { return 1; }
				return x.StandbyServer.CompareTo(y.StandbyServer); 
			}
		}
		public class InstanceIdComparer : Comparer<ConnectedSiteEntry> { 
			public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y) {
				if (x.IsInstanceIdNull && y.IsInstanceIdNull) { return 0; }
				if (x.IsInstanceIdNull) { return -1; } 
				if (y.IsInstanceIdNull) { return 1; }
				return x.InstanceId.CompareTo(y.InstanceId); 
			}
		}
		/// <summary>The attributes the collection can be sorted by</summary>
		public enum SortableAttributes {
			ConnectedIpPbxID = 0,
			SIPRealm = 1,
			LastConfirmation = 2,
			SiteGUID = 3,
			IsLocalSite = 4,
			MasterServer = 5,
			StandbyServer = 6,
			InstanceId = 7,
		}
		private void ApplySort() {
			// With no descriptor the list is rebuilt from the primary collection, which undoes any
			// earlier sort.
			if (m_SortPropertyDescriptor == null) { this.FillFromPrimaryCollection(); return; }{
				// A descriptor name that matches no member leaves the list in its current order.
				foreach(SortableAttributes sorting in Enum.GetValues(typeof(SortableAttributes))) {
					if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString())) {
						// Descending order reuses the ascending sort and then calls Reverse, so
						// nulls end up last, for example 7, 3, null.
						Sort(sorting); if (m_SortDirection == ListSortDirection.Descending) {
							Reverse();
							return;
						}
						break;
					}
				}
			}
		}
		#region IBindingList Members
		public void AddIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		public object AddNew() {
			// The new entry has every property null and is added to this list only, not to the
			// primary collection, so a later FillFromPrimaryCollection or RemoveSort removes it.
			ConnectedSiteEntry entry = new ConnectedSiteEntry();
			Add(entry);
			return entry;
		}
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			// The descriptor and direction are stored first because the private ApplySort reads
			// them from these fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		public int Find(PropertyDescriptor property, object key) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		public void RemoveIndex(PropertyDescriptor property) {
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		public void RemoveSort() {
			// Clearing the descriptor makes ApplySort refill the list from the primary collection.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
	}
}
