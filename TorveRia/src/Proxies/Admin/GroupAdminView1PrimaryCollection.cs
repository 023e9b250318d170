/*
 * Holds the loaded rows of the group admin view as GroupAdminView1Entry objects on top of
 * SArrayListFacade, adding typed indexing, adding and lookup by GroupID. Only the constructor that
 * takes transport entries marks the collection Valid; the other two constructors leave it false.
 * CreateSortableFilterCollection returns a sortable view that holds these same entry objects.
 */
using System;
using System.Collections.Generic;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin {
	public class GroupAdminView1PrimaryCollection : SArrayListFacade {
		internal bool valid;

protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIB_PROXIES, typeof(GroupAdminView1PrimaryCollection));
		/// <summary>
		/// Create an new empty Table.
		/// </summary>
		public GroupAdminView1PrimaryCollection() {
			valid = false;
		}

		/// <summary>
		/// Wraps each transport entry in array order and sets valid only after the loop finishes,
		/// so a null array throws before the collection is marked valid.
		/// </summary>
		internal GroupAdminView1PrimaryCollection(TGroupAdminView1Enum.TGroupAdminView1Entry[] tEntries) {
			for (int i = 0; i < tEntries.Length; i++) {
				Add(new GroupAdminView1Entry(tEntries[i]));
			}
			valid = true;
		}

		public GroupAdminView1PrimaryCollection(bool sync)
			: base(sync) {
			valid = false;
		}

		protected virtual long ProxyNumber {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Returns true if load was successful else false.
		/// </summary>
		public virtual bool Valid {
			get {
				return valid;
			}
		}

		public virtual GroupAdminView1Entry this[int Index] {
			get {
				return (GroupAdminView1Entry)getItem(Index);
			}
			set {
				setItem(Index, value);
			}
		}

		public virtual void Remove(GroupAdminView1Entry entry) {
			base.Remove(entry);
		}

		public virtual void Add(GroupAdminView1Entry entry) {
			base.Add(entry);
		}

		public virtual void Add(GroupAdminView1PrimaryCollection Collection) {
			for (int i = 0; i < Collection.Count; i++)
				Add(Collection[i]);
		}

		public virtual GroupAdminView1EntrySortableCollection CreateSortableFilterCollection() {
			return new GroupAdminView1EntrySortableCollection(this);
		}

		/// <summary>
		/// The lookup key is the decimal text of GroupID, so 42 becomes "42", and it is passed to
		/// the base key lookup; ContainsObjectByPrimaryKey builds its key the same way.
		/// </summary>
		public virtual GroupAdminView1Entry GetObjectByPrimaryKey(int GroupID) {
			string key = "";
			key += GroupID.ToString();
			return (GroupAdminView1Entry)GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey(int GroupID) {
			string key = "";
			key += GroupID.ToString();
			return ContainsObjectByKey(key);
		}

		internal override void AddToKeyDictionaries(object entry){
			GroupAdminView1Entry tEntry = (GroupAdminView1Entry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry) {
			GroupAdminView1Entry tEntry = (GroupAdminView1Entry)entry;
		}

		internal override void ClearKeyDictionaries() {
		}
	}
}
