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
	/// This PrimaryCollection is a sortable collection of AutomaticRoutingTableAdminViewEntry entries.
	///
	/// The collection is sorted using a hashsorting algorithm on creation
	/// (so it's a PrimaryCollection) and may be converted into an unsorted,
	/// bindable, sortable or search enabled SortableCollection.
	/// </summary>
	///
	/// <remarks>
	/// </remarks>
	public class AutomaticRoutingTableAdminViewPrimaryCollection: SArrayListFacade
	{
		#region Class-Level Declarations
		/// <summary>
		/// Trace object for logging.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.CentralAdmin, typeof( AutomaticRoutingTableAdminViewPrimaryCollection ) );
		#endregion

		#region Class-members


		/// <summary>
		/// Set to true only after the transport-array constructor has wrapped every element.
		/// </summary>
		internal bool valid;
		#endregion

		#region Constructors / Destructors / Initialization
		/// <summary>
		/// The only constructor to initialize the collection object.
		/// The collection is filled with Entries after the constructor call.   
		/// </summary>
		public AutomaticRoutingTableAdminViewPrimaryCollection()
			: base()
		{
			// Entries are added by the caller afterwards, and Valid stays false.
			this.valid = false;
		}

		/// <summary>
		/// Use this constructor internally to construct a primary collection from an error prone
		/// NET entity.
		/// 
		/// WARNING: this constructor may throw a NullReferenceException if the entry array
		/// elements are not initialized (while the array maybe may is initialized).
		/// </summary> 
		internal AutomaticRoutingTableAdminViewPrimaryCollection( TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[] tEntries )
		{
			// A null array throws before valid is set; a null element is wrapped as is and fails
			// only when one of its members is read.
			for ( int i = 0; i < tEntries.Length; i++ )
			{
				//add new entry to the collection
				this.Add( new AutomaticRoutingTableAdminViewEntry( tEntries[i] ) );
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
		public AutomaticRoutingTableAdminViewPrimaryCollection( bool sync )
			: base( sync )
		{
			// The base class handles synchronisation; Valid stays false, as with the default
			// constructor.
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
		public virtual AutomaticRoutingTableAdminViewEntry this[int Index]
		{
			get
			{
				// The cast throws if the base list holds some other type.
				return ( AutomaticRoutingTableAdminViewEntry )this.getItem( Index );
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
		public virtual void Remove( AutomaticRoutingTableAdminViewEntry entry )
		{
			base.Remove( entry );
		}

		/// <summary>
		/// Add an object to the collection. 
		/// HashSorting is used, so on each "Add" the collection is resorted.   
		/// </summary>
		/// <param name="entry">Entry to be added to the collection.</param>
		public virtual void Add( AutomaticRoutingTableAdminViewEntry entry )
		{
			base.Add( entry );
		}

		/// <summary>
		/// Add object entries from another collection to this collection.
		/// HashSorting is used, so on each "Add" the collection is resorted.
		/// </summary>
		/// <param name="Collection">Collection with objects to be added.</param>
		public virtual void Add( AutomaticRoutingTableAdminViewPrimaryCollection Collection )
		{
			// The same entry objects are added, not copies, so both collections share them.
			for ( int i = 0; i < Collection.Count; i++ )
			{
				Add( Collection[i] );
			}
		}

		/// <summary>
		/// Returns sortable / bindable container filled with all entries of this primary collection.
		/// </summary>
		public virtual AutomaticRoutingTableAdminViewEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection keeps a reference to this collection for refilling when
			// sorting is removed.
			AutomaticRoutingTableAdminViewEntrySortableCollection container = new AutomaticRoutingTableAdminViewEntrySortableCollection( this );
			return container;
		}

		/// <summary>
		/// returns an object from the PrimaryCollection.
		/// null is returned if there doesn't exist such an object.
		/// </summary>
		/// 
		public virtual AutomaticRoutingTableAdminViewEntry GetObjectByPrimaryKey()
		{
			string key = "";

			return (AutomaticRoutingTableAdminViewEntry)GetObjectByKey( key );
		}

		/// <summary>
		/// Returns true if a certain object exitst in the collection.
		/// </summary>
		 
		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";

			return ContainsObjectByKey( key );
		}


		/// <summary>
		/// Implements method for SObjects.
		/// Extend this method in V_XXXCollection
		/// </summary>
		/// <param name="entry"></param>
		internal override void AddToKeyDictionaries( object entry )
		{
			// This collection keeps no extra dictionaries, so the override does no more than cast.
			AutomaticRoutingTableAdminViewEntry tEntry = ( AutomaticRoutingTableAdminViewEntry )entry;
		}

		/// <summary>
		/// Implements method for SObjects.
		/// Extend this method in V_XXXCollection
		/// </summary>
		/// <param name="entry"></param>
		internal override void RemoveFromKeyDictionaries( object entry )
		{
			AutomaticRoutingTableAdminViewEntry tEntry = ( AutomaticRoutingTableAdminViewEntry )entry;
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
