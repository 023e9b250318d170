using System;
using TorroTia.Tracing;
namespace TorveRia.Proxies.Users {
	/// <summary>
	/// Typed collection of entries built on SArrayListFacade; key lookups use a string made from
	/// PublicNumberID.
	/// </summary>
	public class PublicNumbersWithOwnersViewPrimaryCollection : SArrayListFacade {
		internal bool valid;
		/// <summary>
		/// Internal constructor that receives an array of transport container objects.
		/// This constructor is used when background queries are finished. The collection
		/// is initialized that way from its ancestor.
		/// </summary>
		internal PublicNumbersWithOwnersViewPrimaryCollection(WSUser.TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry[] tEntries) {
			// A null array throws here; an empty array gives an empty collection that is still
			// marked valid.
			for (int i = 0; i < tEntries.Length; i++) {
				this.Add(new PublicNumbersWithOwnersViewEntry(tEntries[i]));
			}
			// Set only after all entries are added, so Valid is true only for a collection that
			// was fully filled from transport containers.
			valid = true;
		}
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.UserManagement, typeof(PublicNumbersWithOwnersViewPrimaryCollection));
		/// <summary>
		/// Constructor, creates an empty collection that is accessed normally
		/// </summary>
		public PublicNumbersWithOwnersViewPrimaryCollection() : base() {
			// A collection made by this constructor stays invalid even after entries are added by
			// hand.
			this.valid = false;
		}
		/// <summary>
		/// Constructor, enables synchronization when the collection is accessed in parallel threads or processes
		/// </summary>
		public PublicNumbersWithOwnersViewPrimaryCollection(System.Boolean sync) : base(sync) {
			this.valid = false;
		}
		/// <summary>
		/// Return the ProxyNumber of the collection
		/// </summary>
		protected virtual long ProxyNumber {
			get {
				return 0;
			}
		}
		/// <summary>
		/// Reflects the state of the collection. The valid flag is set when the collection is filled from transport containers.
		/// </summary>
		public virtual bool Valid {
			get {
				return this.valid;
			}
		}
		/// <summary>
		/// Get an entry at specified index position.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry this[System.Int32 Index] {
			get {
				return (PublicNumbersWithOwnersViewEntry)this.getItem(Index);
			}
			set {
				this.setItem(Index, value);
			}
		}
		/// <summary>
		/// Remove an entry from the collection.
		/// </summary>
		public virtual void Remove(PublicNumbersWithOwnersViewEntry entry) {
			base.Remove((object)entry);
		}
		/// <summary>
		/// Add an entry to the collection object cache.
		/// </summary>
		public virtual void Add(PublicNumbersWithOwnersViewEntry entry) {
			base.Add((object)entry);
		}
		/// <summary>
		/// Add a complete collection to the original collection
		/// </summary>
		public virtual void Add(PublicNumbersWithOwnersViewPrimaryCollection Collection) {
			for (int i = 0; i < Collection.Count; i++) {
				// Entries are shared, not cloned, so both collections hold the same entry objects
				// afterwards.
				this.Add(Collection[i]);
			}
		}
		/// <summary>
		/// Creates a sortable filter collection that holds the entries of this collection
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntrySortableCollection CreateSortableFilterCollection() {
			return new PublicNumbersWithOwnersViewEntrySortableCollection(this);
		}

		/// <summary>
		/// Returns an entry in the collection that matches a specified PrimaryKey.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry GetObjectByPrimaryKey(System.Int32 PublicNumberID) {
			// The key is the decimal text of the ID, for example 42 gives "42"; it must be built
			// the same way wherever keys are stored or looked up.
			string objectID = "";
			objectID += PublicNumberID.ToString();
			return (PublicNumbersWithOwnersViewEntry)this.GetObjectByKey(objectID);
		}
		/// <summary>
		/// Returns True, if the collection contains an entry with the specified primary key
		/// </summary>
		public virtual System.Boolean ContainsObjectByPrimaryKey(System.Int32 PublicNumberID) {
			string objectID = "";
			objectID += PublicNumberID.ToString();
			return this.ContainsObjectByKey(objectID);
		}
		/// <summary>
		/// Internal method to add a new entry to the internal key dictionaries
		/// </summary>
		internal override void AddToKeyDictionaries(object entry) {
			// Only the cast is done here, so a wrong entry type throws InvalidCastException, but
			// nothing is stored in any key dictionary.
			PublicNumbersWithOwnersViewEntry loc_cast = (PublicNumbersWithOwnersViewEntry)entry;
		}
		/// <summary>
		/// Internal method to remove an entry from the internal key dictionaries
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry) {
			PublicNumbersWithOwnersViewEntry loc_cast = (PublicNumbersWithOwnersViewEntry)entry;
		}
		/// <summary>
		/// Internal method to clear the internal key dictionaries
		/// </summary>
		internal override void ClearKeyDictionaries() {
		}
	} // End of class PublicNumbersWithOwnersViewPrimaryCollection
}
