/*
 * Holds PortSelectionEntry objects in an SArrayListFacade and adds typed indexing, appending and a
 * sortable view on top. The internal constructor turns a transport array into entries in array
 * order and is the only path that sets Valid to true.
 */
using System;

using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer {
	public class PortSelectionPrimaryCollection : SArrayListFacade {
		/// <summary>
		/// True only when the collection was built from a transport array; both public constructors
		/// leave it false.
		/// </summary>
		internal bool valid;
		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIGURATION, typeof(PortSelectionPrimaryCollection));

		public PortSelectionPrimaryCollection() {
			valid = false;
		}
		/// <summary>
		/// tEntries must be non-null; each element becomes an entry that keeps that element as its
		/// record.
		/// </summary>
		internal PortSelectionPrimaryCollection(TorveRia.WSIppbxServerFacade.TPortSelectionEnum.TPortSelectionEntry[] tEntries ) {
			for(int cnt = 0;cnt< tEntries.Length;cnt++) {
				Add(new PortSelectionEntry(tEntries[cnt]));
			}
			valid = true;
		}

		public PortSelectionPrimaryCollection(bool sync) : base(sync) {
			valid = false;
		}

		protected virtual long ProxyNumber {
			get {return 0;}
		}

		#region Properties
		public virtual bool Valid {
			get {return this.valid;}
		}
		#endregion Properties

		#region Index and Key Accessors
		public virtual PortSelectionEntry this[int Index] {
			get { return (PortSelectionEntry) getItem(Index); }
			set { setItem(Index, value); }
		}
		#endregion Index and Key Accessors

		#region Remove
		public virtual void Remove(PortSelectionEntry entry) {
			base.Remove(entry);
		}
		#endregion

		public virtual void Add(PortSelectionEntry entry) {
			base.Add(entry);
		}
		/// <summary>
		/// Appends the entries of Collection by index, keeping their order; the entry objects are
		/// shared, not cloned.
		/// </summary>
		public virtual void Add(PortSelectionPrimaryCollection Collection) {
			for (int i = 0; i < Collection.Count; i++) {
				Add(Collection[i]);
			}
		}

		/// <summary>
		/// Each call returns a new view built from this collection.
		/// </summary>
		public virtual PortSelectionEntrySortableCollection CreateSortableFilterCollection() {
			return new PortSelectionEntrySortableCollection(this);
		}

		public virtual PortSelectionEntry GetObjectByPrimaryKey() {
			string keyString = "";
			return (PortSelectionEntry)base.GetObjectByKey(keyString);
		}
		public virtual bool ContainsObjectByPrimaryKey() {
			string keyString = "";
			return base.ContainsObjectByKey(keyString);
		}

		#region ....KeyDictionaries
		internal override void AddToKeyDictionaries(Object entry) {
			PortSelectionEntry pEntry = (PortSelectionEntry) entry;
		}
		internal override void RemoveFromKeyDictionaries(Object entry) {
			PortSelectionEntry pEntry = (PortSelectionEntry) entry;
		}
		internal override void ClearKeyDictionaries() {
		}
		#endregion
	}
}
