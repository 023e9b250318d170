using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace TorveRia.Proxies.IppbxServer {
	public class CurrentPortDeviceEntrySortableCollection : System.Collections.Generic.List<CurrentPortDeviceEntry>, System.ComponentModel.IBindingList {
		
		protected CurrentPortDevicePrimaryCollection m_OrigCollection;
		
		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		
		private System.ComponentModel.ListSortDirection m_SortDirection;
		
		private event System.ComponentModel.ListChangedEventHandler onListChanged;
		
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add
			{
				this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Combine(this.onListChanged, value)));
			}
			remove
			{
				this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Remove(this.onListChanged, value)));
			}
		}
		
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		
		public CurrentPortDeviceEntrySortableCollection() {
			this.m_OrigCollection = null;
		}
		
		internal CurrentPortDeviceEntrySortableCollection(CurrentPortDevicePrimaryCollection EntryCollection) {
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}
		
		public bool AllowEdit {
			get {
				return true;
			}
		}
		
		public bool AllowNew {
			get {
				return true;
			}
		}
		
		public bool AllowRemove {
			get {
				return true;
			}
		}
		
		public bool IsSorted {
			get {
				return true;
			}
		}
		
		public System.ComponentModel.ListSortDirection SortDirection {
			get {
				return this.m_SortDirection;
			}
		}
		
		public System.ComponentModel.PropertyDescriptor SortProperty {
			get {
				return this.m_SortPropertyDescriptor;
			}
		}
		
		public bool SupportsChangeNotification {
			get {
				return false;
			}
		}
		
		public bool SupportsSearching {
			get {
				return false;
			}
		}
		
		public bool SupportsSorting {
			get {
				return true;
			}
		}
		
		public virtual void FillFromPrimaryCollection() {
			this.Clear();
			if ((this.m_OrigCollection == null)) {
				return;
			}
			for (int index = 0; (index < this.m_OrigCollection.Count); index = (index + 1)) {
				this.Add(this.m_OrigCollection[index]);
			}
		}
		
		public virtual void Sort(SortableAttributes sorting) {
			System.Collections.Generic.IComparer<CurrentPortDeviceEntry> comparer = null;
			if ((sorting == SortableAttributes.EntryID)) {
				comparer = new EntryIDComparer();
			}
			else {
				if ((sorting == SortableAttributes.PortID)) {
					comparer = new PortIDComparer();
				}
				else {
					if ((sorting == SortableAttributes.Version)) {
						comparer = new VersionComparer();
					}
					else {
						if ((sorting == SortableAttributes.IPAddress)) {
							comparer = new IPAddressComparer();
						}
						else {
							if ((sorting == SortableAttributes.MACAddress)) {
								comparer = new MACAddressComparer();
							}
							else {
								if ((sorting == SortableAttributes.LoginTime)) {
									comparer = new LoginTimeComparer();
								}
								else {
									if ((sorting == SortableAttributes.DeviceType)) {
										comparer = new DeviceTypeComparer();
									}
									else {
										if ((sorting == SortableAttributes.CTIMaster)) {
											comparer = new CTIMasterComparer();
										}
										else {
											if ((sorting == SortableAttributes.Server)) {
												comparer = new ServerComparer();
											}
											else {
												if ((sorting == SortableAttributes.LastSignOfLife)) {
													comparer = new LastSignOfLifeComparer();
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			base.Sort(comparer);
		}
		
		protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if ((this.onListChanged != null)) {
				this.onListChanged(this, ev);
			}
		}
		
		private void ApplySort() {
			if ((this.m_SortPropertyDescriptor == null)) {
				this.FillFromPrimaryCollection();
				return;
			}
			for (SortableAttributes attribute = SortableAttributes.EntryID; (attribute <= SortableAttributes.LastSignOfLife); attribute = (attribute + 1)) {
				if (this.m_SortPropertyDescriptor.Name.Equals(attribute.ToString())) {
					this.Sort(attribute);
					if ((this.m_SortDirection == ListSortDirection.Descending)) {
						this.Reverse();
					}
					break;
				}
			}
		}
		
		public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
			throw new System.NotSupportedException();
		}
		
		public object AddNew() {
			CurrentPortDeviceEntry entry = new CurrentPortDeviceEntry();
			this.Add(entry);
			return entry;
		}
		
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, ListSortDirection direction) {
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
		
		public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
			throw new System.NotSupportedException();
		}
		
		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
			throw new System.NotSupportedException();
		}
		
		public void RemoveSort() {
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
		
		public class EntryIDComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsEntryIDNull && y.IsEntryIDNull)) {
					return 0;
				}
				if (x.IsEntryIDNull) {
					return -1;
				}
				if (y.IsEntryIDNull) {
					return 1;
				}
				return x.EntryID.CompareTo(y.EntryID);
			}
		}
		
		public class PortIDComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsPortIDNull && y.IsPortIDNull)) {
					return 0;
				}
				if (x.IsPortIDNull) {
					return -1;
				}
				if (y.IsPortIDNull) {
					return 1;
				}
				return x.PortID.CompareTo(y.PortID);
			}
		}
		
		public class VersionComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsVersionNull && y.IsVersionNull)) {
					return 0;
				}
				if (x.IsVersionNull) {
					return -1;
				}
				if (y.IsVersionNull) {
					return 1;
				}
				return x.Version.CompareTo(y.Version);
			}
		}
		
		public class IPAddressComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsIPAddressNull && y.IsIPAddressNull)) {
					return 0;
				}
				if (x.IsIPAddressNull) {
					return -1;
				}
				if (y.IsIPAddressNull) {
					return 1;
				}
				return x.IPAddress.CompareTo(y.IPAddress);
			}
		}
		
		public class MACAddressComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsMACAddressNull && y.IsMACAddressNull)) {
					return 0;
				}
				if (x.IsMACAddressNull) {
					return -1;
				}
				if (y.IsMACAddressNull) {
					return 1;
				}
				return x.MACAddress.CompareTo(y.MACAddress);
			}
		}
		
		public class LoginTimeComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsLoginTimeNull && y.IsLoginTimeNull)) {
					return 0;
				}
				if (x.IsLoginTimeNull) {
					return -1;
				}
				if (y.IsLoginTimeNull) {
					return 1;
				}
				return x.LoginTime.CompareTo(y.LoginTime);
			}
		}
		
		public class DeviceTypeComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsDeviceTypeNull && y.IsDeviceTypeNull)) {
					return 0;
				}
				if (x.IsDeviceTypeNull) {
					return -1;
				}
				if (y.IsDeviceTypeNull) {
					return 1;
				}
				return x.DeviceType.CompareTo(y.DeviceType);
			}
		}
		
		public class CTIMasterComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsCTIMasterNull && y.IsCTIMasterNull)) {
					return 0;
				}
				if (x.IsCTIMasterNull) {
					return -1;
				}
				if (y.IsCTIMasterNull) {
					return 1;
				}
				return x.CTIMaster.CompareTo(y.CTIMaster);
			}
		}
		
		public class ServerComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsServerNull && y.IsServerNull)) {
					return 0;
				}
				if (x.IsServerNull) {
					return -1;
				}
				if (y.IsServerNull) {
					return 1;
				}
				return x.Server.CompareTo(y.Server);
			}
		}
		
		public class LastSignOfLifeComparer : System.Collections.Generic.Comparer<CurrentPortDeviceEntry> {
			
			public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y) {
				if ((x.IsLastSignOfLifeNull && y.IsLastSignOfLifeNull)) {
					return 0;
				}
				if (x.IsLastSignOfLifeNull) {
					return -1;
				}
				if (y.IsLastSignOfLifeNull) {
					return 1;
				}
				return x.LastSignOfLife.CompareTo(y.LastSignOfLife);
			}
		}
		
		public enum SortableAttributes {
			
			EntryID,
			
			PortID,
			
			Version,
			
			IPAddress,
			
			MACAddress,
			
			LoginTime,
			
			DeviceType,
			
			CTIMaster,
			
			Server,
			
			LastSignOfLife,
		}
	}
}
