/*
 * Wraps an array of internal-and-external numbers view transport records in a typed list of
 * InternalAndExternalNumbersViewEntry items. Valid is true only when the list was built from such
 * an array. A sortable copy can be made through CreateSortableFilterCollection.
 */
namespace TorveRia.Proxies.Admin
{
    #region Using Section

    using System;
    using System.Collections.Generic;

   	using TorveRia;
    using TorroTia;
    using TorveRia.WSAdminFacade;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;

    #endregion

    /// <summary>
    /// Typed list over SArrayListFacade; the indexer and Add/Remove overloads cast to and from the
    /// base class's object storage.
    /// </summary>
    public class InternalAndExternalNumbersViewPrimaryCollection : SArrayListFacade
    {
        #region Constructors

        public InternalAndExternalNumbersViewPrimaryCollection()
        {
            this.valid = false;
        }

  		/// <summary>
  		/// Adds one entry per transport record in array order, each wrapping its record without
  		/// copying it, so index i here matches tEntries[i].
  		/// </summary>
  		internal InternalAndExternalNumbersViewPrimaryCollection( TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry[] tEntries )
		{
			for( int i=0; i < tEntries.Length; i++ )
			{
				this.Add( new InternalAndExternalNumbersViewEntry( tEntries[i] ) );
			}
			this.valid = true;
		}
        

        public InternalAndExternalNumbersViewPrimaryCollection( bool sync ) : base( sync )
        {
            valid = false;
        }

		#endregion
        
        #region Properties
        
        protected virtual long ProxyNumber{get{ return 0;}}

        public virtual bool Valid
        {
            get
            {
                return this.valid;
            }
        }
        
        public virtual InternalAndExternalNumbersViewEntry this[int Index]
        {
            get
            {
                return (InternalAndExternalNumbersViewEntry)this.getItem(Index);
            }
            set
            {
        	    this.setItem(Index, value);
            }
        }
        
        #endregion
  
        #region Methods
        
        public virtual void Remove(InternalAndExternalNumbersViewEntry entry)
        {
 			base.Remove( entry ); 		
	    }
                    
        public virtual void Add( InternalAndExternalNumbersViewEntry entry )
        {
 			base.Add( entry ); 		
	    }

        /// <summary>
        /// Appends the other collection's items in index order through this.Add, so an override of
        /// the single-entry Add also runs for each item.
        /// </summary>
        public virtual void Add(InternalAndExternalNumbersViewPrimaryCollection Collection )
        {
            for( int i=0; i<Collection.Count; i++ )
            {
                this.Add(Collection[i]);
            }
        }

        
        /// <summary>
        /// Passes this collection to the sortable collection's constructor.
        /// </summary>
        public virtual InternalAndExternalNumbersViewEntrySortableCollection CreateSortableFilterCollection()
        {
        	return new InternalAndExternalNumbersViewEntrySortableCollection( this );
        }

        public virtual InternalAndExternalNumbersViewEntry GetObjectByPrimaryKey()
        {
            String Key = "";
            return ( InternalAndExternalNumbersViewEntry )this.GetObjectByKey( Key );
        }
        
        public virtual bool ContainsObjectByPrimaryKey()
        {
            String Key = "";
            return this.ContainsObjectByKey( Key );
        }
        
        internal override void AddToKeyDictionaries(Object entry)
        {
            InternalAndExternalNumbersViewEntry _entry = (InternalAndExternalNumbersViewEntry)entry;
        }
        
        internal override void RemoveFromKeyDictionaries(Object entry)
        {
            InternalAndExternalNumbersViewEntry _entry = (InternalAndExternalNumbersViewEntry)entry;
        }
        
        internal override void ClearKeyDictionaries()
        {
        }

		#endregion
        
        #region Members

        internal bool valid;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientTraceModule, typeof(InternalAndExternalNumbersViewPrimaryCollection));
        #endregion
    }
}
