using System;
using TorveRia;
using static TorveRia.WSIppbxServerFacade.TConnectedSiteEnum;
using TorroTia;
using TorroTia.Database;
using TorroTia.DataAccess.QueryFilter;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.TempAdvLog;
namespace TorveRia.Proxies.IppbxServer {
	/// <summary>
	/// Keyed collection of ConnectedSiteEntry; Valid tells a list loaded from transport objects
	/// apart from one built by the caller.
	/// </summary>
	public class ConnectedSitePrimaryCollection: SArrayListFacade {

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyAPI, typeof(ConnectedSitePrimaryCollection));

		internal bool valid;
		public ConnectedSitePrimaryCollection() : base() {
			valid = false;
		}
		/// <summary>
		/// Each transport object is wrapped, not copied, so entries share state with the array
		/// passed in; a null array throws here.
		/// </summary>
		internal ConnectedSitePrimaryCollection(TConnectedSiteEntry[] tEntries)	: base() {
			for (int i = 0; i < tEntries.Length;++i) {
				Add(new ConnectedSiteEntry(tEntries[i]));
			}
			// Set only after all entries are added, so a failure on the way leaves the collection
			// not valid.
			valid = true;
		}
		public ConnectedSitePrimaryCollection(bool sync): base(sync) {
			valid = false;
		}
		protected virtual long ProxyNumber {
			get {
				return 0;
			}
		}
		/// <summary>Is true if the collection is filled with entrys, otherwise false.</summary>
		public virtual bool Valid {
			get {
				return valid; 
			}
		}
		/// <summary>Returns/Sets the ConnectedSiteEntry at the specified index</summary>
		public virtual ConnectedSiteEntry this[int Index] {
			get {
				return (ConnectedSiteEntry)getItem(Index);
			} 
			set {
				setItem(Index, (ConnectedSiteEntry)value);
			}
		}
		/// <summary>Removes the specified ConnectedSiteEntry</summary> 
		public virtual void Remove(ConnectedSiteEntry entry) {
			base.Remove(entry);
		}
		/// <summary>Adds the specified ConnectedSiteEntry to the collection</summary>  
		public virtual void Add(ConnectedSiteEntry entry) {
			base.Add(entry);
		}
		/// <summary>add the specified collection to the existing ConnectedSiteCollection </summary>
		/// <param name="Collection">additional ConnectedSiteCollection part of the new one </param>
		public virtual void Add(ConnectedSitePrimaryCollection Collection) {
			for (int i = 0; i < Collection.Count; ++i) {
				Add(Collection[i]);
			}
		}
		/// <summary>Creates a new filtered SortableCollection of ConnectedSiteEntrys</summary>
		public virtual ConnectedSiteEntrySortableCollection CreateSortableFilterCollection() {
			return new ConnectedSiteEntrySortableCollection(this);
		}
		/// <summary>Returns the ConnectedSiteEntry with the specified PrimaryKey</summary>
		public virtual ConnectedSiteEntry GetObjectByPrimaryKey(int ConnectedIpPbxID) {
			string foundkey = "";
			foundkey += ConnectedIpPbxID.ToString();
			return (ConnectedSiteEntry)GetObjectByKey(foundkey);
		}
		/// <summary>Returns true, when a ConnectedSiteEntry with the specified PrimaryKey exists</summary>
		public virtual bool ContainsObjectByPrimaryKey(int ConnectedIpPbxID) {
			string foundkey = "";
			foundkey += ConnectedIpPbxID.ToString();
			return ContainsObjectByKey(foundkey);
		}
		/// <summary>
		/// Nothing is added to the key dictionaries, so key lookups depend on what the base class
		/// does on its own.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry) {
			ConnectedSiteEntry SiteEntry = (ConnectedSiteEntry)entry;
			//Kein Primärschlüssel vorhanden!
		}
		internal override void RemoveFromKeyDictionaries(object entry) {
			ConnectedSiteEntry SiteEntry = (ConnectedSiteEntry)entry;
			//kein Primärschlüssel vorhanden!
		}
		internal override void ClearKeyDictionaries() {
			//kein Primärschlüssel vorhanden!
		}
	}
}
