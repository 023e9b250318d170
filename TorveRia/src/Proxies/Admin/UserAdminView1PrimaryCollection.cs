using TorveRia.WSAdminFacade;
using TorroTia.Tracing;
namespace TorveRia.Proxies.Admin
{
	/// Represents a collection of <see cref="UserAdminView1Entry"/> objects.
	public class UserAdminView1PrimaryCollection : SArrayListFacade
	{
		internal bool valid;
		/// Constructor.
		public UserAdminView1PrimaryCollection()
		{
			valid = false;
		}
		/// Internal constructor.
		internal UserAdminView1PrimaryCollection( TUserAdminView1Enum.TUserAdminView1Entry[] tEntries )
		{
			// An empty array gives an empty collection that still counts as valid. A null array
			// throws before valid is set.
			for ( int i = 0 ; i < tEntries.Length ; i++ )
				Add( new UserAdminView1Entry( tEntries[i] ) );
			// Only this constructor marks the collection valid, because only it is filled from
			// service data.
			valid = true;
		}
		/// Constructor.
		public UserAdminView1PrimaryCollection( bool sync ) : base( sync )
		{
			valid = false;
		}
		/// Returns the DotNet proxy number.
		protected virtual long ProxyNumber
		{
			get
			{
				// This class always reports 0. Derived classes may override it.
				return 0;
			}
		}
		/// Get valid status of collection object.
		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}
		/// Gets a typed member of the collection.
		public virtual UserAdminView1Entry this[ int Index ]
		{
			get
			{
				// The cast throws if the stored item is not a UserAdminView1Entry.
				return (UserAdminView1Entry) getItem( Index );
			}
			set
			{
				setItem( Index, value );
			}
		}
		/// Removes a typed entry from the collection.
		public virtual void Remove( UserAdminView1Entry entry )
		{
			base.Remove( entry );
		}
		/// Appends a typed entry to the collection.
		public virtual void Add( UserAdminView1Entry entry )
		{
			base.Add( entry );
		}
		/// Appends a typed collection of entries to the collection.
		public virtual void Add( UserAdminView1PrimaryCollection Collection )
		{
			for (int i = 0; i < Collection.Count; i++)
				Add(Collection[i]);
		}
 		/// Creates a filter and sort object from the collection.
 		public virtual UserAdminView1EntrySortableCollection CreateSortableFilterCollection()
 		{
 			return new UserAdminView1EntrySortableCollection( this );
		}
 		/// GetObjectByPrimaryKey looks up and retrieves an item in the collection by a primary key or alternative key.		
		public virtual UserAdminView1Entry GetObjectByPrimaryKey( int UserID )
		{
			string key = "";
			// The lookup key is the user number as text, so user 42 is found under the key "42".
			key += UserID.ToString();
			return (UserAdminView1Entry) GetObjectByKey( key );
		}
		/// ContainsObjectByPrimaryKey indicates if the primary key exists in the collection.		
		public virtual bool ContainsObjectByPrimaryKey( int UserID )
		{
			string key = "";
			// This builds the same text key as GetObjectByPrimaryKey, so both methods agree on
			// which entries exist.
			key += UserID.ToString();
			return ContainsObjectByKey( key );
		}
		/// Arranges index.
		internal override void AddToKeyDictionaries( object entry )
		{
			// The cast throws for any object that is not a UserAdminView1Entry. A null entry
			// passes the cast.
			UserAdminView1Entry type = (UserAdminView1Entry)entry;
		}
 		/// Removes from index.
 		internal override void RemoveFromKeyDictionaries( object entry )
 		{
			UserAdminView1Entry type = (UserAdminView1Entry)entry;
		}
 		/// Clears dictionaries for rebuild.
		internal override void ClearKeyDictionaries()
		{
		}
		/// Static trace object.
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.AdminFacadeObjectsModule, typeof( UserAdminView1PrimaryCollection ) );
	}
}
