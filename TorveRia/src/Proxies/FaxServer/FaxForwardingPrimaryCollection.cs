using System;
using System.Collections.Generic;


using TorveRia.WSFaxServerFacade;
using TorroTia.Tracing;
using TorveRia.Proxies;
using TorroTia.Loader;
using TorroTia.SystemSettings;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.FaxServer
{
    /// <summary>
    /// A typed facade over SArrayListFacade that holds FaxForwardingEntry items.
    /// </summary>
    public class FaxForwardingPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// Set to true only when the collection is built from server entries.
		/// </summary>
		internal bool valid;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.FaxServer, typeof(FaxForwardingPrimaryCollection));
        public FaxForwardingPrimaryCollection()
        {
            this.valid = false;
        }
		/// <summary>
		/// A null array throws NullReferenceException; an empty one gives an empty collection that
		/// is still valid.
		/// </summary>
		internal FaxForwardingPrimaryCollection(TFaxForwardingEnum.TFaxForwardingEntry [] tEntries) 
		{	
			for( int i = 0; i<tEntries.Length; i++ )
			{
				this.Add( new FaxForwardingEntry( tEntries[i] ) );
			}	
			valid = true;				
		}
		/// <summary>
		/// The sync flag is passed on unchanged to the base list.
		/// </summary>
		public FaxForwardingPrimaryCollection( bool sync ) : base(sync)
		{
			this.valid = false;
		}

        protected virtual long ProxyNumber
        {
            get
            {
                return (0);
            }
        }
		/// If this entityCollection was created from a Find| Fetch| Get routine this 
		/// routine will return true, otherwise false. 
		public virtual bool  Valid
		{
			get
			{
				return( this.valid );
			}
		}

		/// <summary>
		/// Override of default indexer, it will provide the get/set access to the items by index and performs
		/// typecasting
		/// </summary>
		public virtual  FaxForwardingEntry this[int Index] 
		{
			get
			{
				return (FaxForwardingEntry) this.getItem(Index) ;
			}
			set
			{
				this.setItem( Index, value );
			}
		}

		/// <summary>
        /// Removes the specified entity from the collection <br>
        /// </summary>
		public virtual void  Remove(FaxForwardingEntry entry) 
		{
			// remove entry from the collection		
			base.Remove(entry);
		}

		/// <summary>
        /// Adds a new entity to the collection <br>
        /// </summary>
		public virtual void  Add(FaxForwardingEntry entry) 
		{
			// add entry to the collection		
			base.Add( entry);
		}

		/// <summary>
		/// Adds the entities in the argument collection to this collection 
		/// </summary>
		public virtual void  Add(FaxForwardingPrimaryCollection Collection) 
		{
			// Count is read on every pass, so adding a collection to itself would never end.
			for( int i=0; i<Collection.Count; i++ )
			{
				this.Add( Collection[i] );
			}
		}

		/// <summary>
		/// returns a collection of objects which can be sorted.
		/// </summary>
		public virtual FaxForwardingEntrySortableCollection CreateSortableFilterCollection( )
		{
			return new FaxForwardingEntrySortableCollection( this );	
		}

		/// <summary>
		/// Gets the FaxForwardingEntry object by primary key 
		/// </summary>
        public virtual FaxForwardingEntry GetObjectByPrimaryKey(System.Int32 FaxForwardingID)
		{
			string dictKey = "";
            dictKey += FaxForwardingID.ToString();

            return (FaxForwardingEntry)this.GetObjectByKey(dictKey);
        }

		/// <summary>
		/// Returns true if an object with the input primary key exist, false if not.
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(System.Int32 FaxForwardingID)
		{
			string dictKey = "";
            dictKey += FaxForwardingID.ToString();

            return this.ContainsObjectByKey(dictKey);
		}


		/// <summary>
		/// These hooks do not register any keys, so lookups by key cannot find entries added
		/// through them.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
            FaxForwardingEntry convertedEntry = (FaxForwardingEntry)entry;
		} 

		internal override void RemoveFromKeyDictionaries(object entry)
		{
            FaxForwardingEntry convertedEntry = (FaxForwardingEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	}// EOF
}// EOC
