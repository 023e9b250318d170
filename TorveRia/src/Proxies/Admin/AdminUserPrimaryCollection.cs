namespace TorveRia.Proxies.Admin
{
	using System;
	using System.ServiceModel;
	using System.Collections.Generic;
	using System.Resources;
	using System.Diagnostics;

	using TorroTia.Exceptions;
	using TorroTia.Serializing;
	using TorroTia.Tracing;

	using TorveRia.WSAdminFacade;

	/// <summary>
	/// This PrimaryCollection is a sortable collection of AdminUserEntry entries.
	///
	/// The collection is sorted using a hashsorting algorithm on creation
	/// (so it's a PrimaryCollection) and may be converted into an unsorted,
	/// bindable, sortable or search enabled SortableCollection.
	/// </summary>
	///
	/// <remarks>
	/// </remarks>
	public class AdminUserPrimaryCollection: SArrayListFacade
	{
		#region Class-Level Declarations
		/// <summary>
		/// Trace object for logging.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.CentralAdmin, typeof( AdminUserPrimaryCollection ) );
		#endregion

		#region Class-members


		/// <summary>
		/// Only the constructor that takes a transport array sets this to true; the public
		/// constructors leave it false even after entries are added.
		/// </summary>
		internal bool valid;
		#endregion

		#region Constructors / Destructors / Initialization
		/// <summary>
		/// The only constructor to initialize the collection object.
		/// The collection is filled with Entries after the constructor call.   
		/// </summary>
		public AdminUserPrimaryCollection()
			: base()
		{
			// This collection is filled by the caller, and Valid stays false for it.
			this.valid = false;
		}

		/// <summary>
		/// Use this constructor internally to construct a primary collection from an error prone
		/// NET entity.
		/// 
		/// WARNING: this constructor may throw a NullReferenceException if the entry array
		/// elements are not initialized (while the array maybe may is initialized).
		/// </summary> 
		internal AdminUserPrimaryCollection( TAdminUserEnum.TAdminUserEntry[] tEntries )
		{
			// A null array throws here before valid is set, so Valid is never reached as true for
			// a failed load.
			for ( int i = 0; i < tEntries.Length; i++ )
			{
				//add new entry to the collection
				this.Add( new AdminUserEntry( tEntries[i] ) );
			}
			//this collection is now valid
			this.valid = true;
		}


		/// <summary>
		/// You have to use this constructor if you want to do some kind of Sync handling.
		/// </summary>
		/// <param name="sync">
		/// If True the PrimaryCollection will be Synchronized.
		/// If False it will behave like a standard PrimaryCollection.    
		/// </param>
		public AdminUserPrimaryCollection( bool sync )
			: base( sync )
		{
			// Synchronisation is handled by the base class; as with the default constructor, Valid
			// stays false.
			this.valid = false;
		}
		#endregion

		#region IPrimaryCollectionCallback Inteface
		protected virtual long ProxyNumber
		{
			get { return ( 0 ); }
		}
		#endregion


		#region Properties
		/// <summary>
		/// Return true if this collection is valid (no error at construction)
		/// </summary>
		public virtual bool Valid
		{
			get { return this.valid; }
		}

		/// <summary>
		/// Allows you to access the items of the collection by index
		/// e.g. collection[Index].
		/// Throws ArgumentOutOfRangeException if you try to access an item
		/// that doesn't exist in the collection.      
		/// </summary>
		public virtual AdminUserEntry this[int Index]
		{
			get
			{
				// The cast throws InvalidCastException if something other than an AdminUserEntry
				// was stored through the base class.
				return ( AdminUserEntry )this.getItem( Index );
			}
			set
			{
				this.setItem( Index, value );
			}
		}
		#endregion

		#region PrimaryCollection-Methods


		/// <summary>
		/// Removes an item from the collection.    
		/// </summary>
		/// <param name="entry">The entry which has to be removed from the PrimaryCollection.</param>
		public virtual void Remove( AdminUserEntry entry )
		{
			base.Remove( entry );
		}

		/// <summary>
		/// Add an object to the collection. 
		/// HashSorting is used, so on each "Add" the collection is resorted.   
		/// </summary>
		/// <param name="entry">Entry to be added to the collection.</param>
		public virtual void Add( AdminUserEntry entry )
		{
			base.Add( entry );
		}

		/// <summary>
		/// Add object entries from another collection to this collection.
		/// HashSorting is used, so on each "Add" the collection is resorted.
		/// </summary>
		/// <param name="Collection">Collection with objects to be added.</param>
		public virtual void Add( AdminUserPrimaryCollection Collection )
		{
			// Entries are added one at a time through Add, so the same entry objects are shared by
			// both collections, not cloned.
			for ( int i = 0; i < Collection.Count; i++ )
			{
				Add( Collection[i] );
			}
		}

		/// <summary>
		/// Returns sortable / bindable container filled with all entries of this primary collection.
		/// </summary>
		public virtual AdminUserEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection keeps a reference to this collection and refills from it
			// when sorting is removed.
			AdminUserEntrySortableCollection container = new AdminUserEntrySortableCollection( this );
			return container;
		}

		/// <summary>
		/// returns an object from the PrimaryCollection.
		/// null is returned if there doesn't exist such an object.
		/// </summary>
		/// 
		public virtual AdminUserEntry GetObjectByPrimaryKey( System.Int32 AdminUserID )
		{
			string key = "";


			// Builds the same decimal string that AdminUserEntry.ToString returns for a loaded
			// entry, e.g. 7 becomes "7"; an entry without an ID is keyed by SObjectID instead.
			key += AdminUserID;
			return (AdminUserEntry)GetObjectByKey( key );
		}

		/// <summary>
		/// Returns true if a certain object exitst in the collection.
		/// </summary>
		 
		public virtual bool ContainsObjectByPrimaryKey( System.Int32 AdminUserID )
		{
			string key = "";


			// Uses the same key format as GetObjectByPrimaryKey, so the two always agree.
			key += AdminUserID;
			return ContainsObjectByKey( key );
		}


		/// <summary>
		/// Implements method for SObjects.
		/// Extend this method in V_XXXCollection
		/// </summary>
		/// <param name="entry"></param>
		internal override void AddToKeyDictionaries( object entry )
		{
			// This collection keeps no secondary dictionaries, so the override only casts; a wrong
			// entry type still throws InvalidCastException here.
			AdminUserEntry tEntry = ( AdminUserEntry )entry;
		}

		/// <summary>
		/// Implements method for SObjects.
		/// Extend this method in V_XXXCollection
		/// </summary>
		/// <param name="entry"></param>
		internal override void RemoveFromKeyDictionaries( object entry )
		{
			AdminUserEntry tEntry = ( AdminUserEntry )entry;
		}

		/// <summary>
		/// Implements method for SObjects.
		/// Extend this method in V_XXXCollection
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}

		#endregion
	}
}
