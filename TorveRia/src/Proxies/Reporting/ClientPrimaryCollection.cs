using System;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Database;
using static TorveRia.WSReportingFacade.TClientEnum;

namespace TorveRia.Proxies.Reporting
{
	/// <summary>
	/// Collection of client entries that can be looked up by client ID through the base keyed
	/// lookup.
	/// </summary>
	public class ClientPrimaryCollection : SArrayListFacade
	{

		//INTERNAL FIELDS =============================================
		internal bool valid ;

		//CONSTRUCTOR =================================================

		public ClientPrimaryCollection():base()
		{
			// Only a collection built from a server result counts as valid; one filled locally
			// stays invalid.
			valid = false;
		}

		// constructor using server side ts list
		internal ClientPrimaryCollection (TClientEntry[] tEntries ) : base()
		{
			// A null array throws here; the order of the server result is kept.
			for (int i=0;i<tEntries.Length;i++) 
			{
				Add(new ClientEntry(tEntries[i])); 
			}
			// Set only after every entry has been added, so an exception during the loop leaves
			// the collection invalid.
			valid=true;
		}


		// overloaded constructor (threadsafe)
		public ClientPrimaryCollection ( bool sync ) : base ( sync )
		{
			valid = false;
		}


		// Methods =======================================================================

		// constant
		protected	virtual long ProxyNumber
		{
			get {return 0;}
		}

		// Valid
		public virtual bool Valid
		{
			get { return valid ; } 
		}

		// indexer =======================================================================
		// index sets or gets the item at specified position

		virtual public ClientEntry this [ int Index ] 
		{ 
			get { return (ClientEntry) getItem ( Index ) ; }
			set	{ setItem ( Index , value ) ; }
		}
		
		// Remove Object (overloaded)
		public virtual void Remove ( ClientEntry entry )
		{
			Remove ( (Object) entry ) ;
		}

		
		
		// Add Object (overloaded )
		public virtual void Add ( ClientEntry entry )
		{ 
			// The cast to object makes this call the base Add instead of calling this overload
			// again.
			Add ( (Object) entry ) ;
		}

		// Add Collection
		public virtual void Add ( ClientPrimaryCollection Collection )
		{
			// Adds the same entry objects, not copies, so both collections share them.
			for (int i=0;i<Collection.Count;i++)
			{
				Add ( Collection[i] ) ;
			}
		}

		// Create a SortableFilterCollection
		public virtual ClientEntrySortableCollection CreateSortableFilterCollection()
		{
			return new ClientEntrySortableCollection(this) ;
		}



		// Get Object By Primary Key
		public virtual ClientEntry GetObjectByPrimaryKey ( System.Guid ClientID)
		{
			string tmpKey = "";
			// Keys are the Guid's default string form; the base key lookup has to use this same
			// format or lookups miss.
			tmpKey = ClientID.ToString();

			return (ClientEntry) this.GetObjectByKey(tmpKey);
		}

		// Insert in appropriate Dictionaries
		internal override void AddToKeyDictionaries ( Object entry)
		{
			// There are no extra key dictionaries for this type, so there is nothing to add beyond
			// the cast.
			ClientEntry tmpEntry = (ClientEntry) entry;
			
		}

		
		// Remove fromKey in appropriate Dictionaries
		internal override void RemoveFromKeyDictionaries ( Object entry)
		{
			ClientEntry tmpEntry = (ClientEntry) entry;
		}


		// Contains
		public virtual bool ContainsObjectByPrimaryKey (System.Guid ClientID)
		{
			string tmpKey = "";
			tmpKey = ClientID.ToString();
			return this.ContainsObjectByKey(tmpKey);
		}

		// Clears all Key Dictionaries
		internal override void ClearKeyDictionaries()
		{
		}

		//TRACE =============================
		protected static STraceInfo ClassTrace = new STraceInfo ( TraceModules.SWCONFIGDATA_SERVER , typeof ( ClientPrimaryCollection ) );
	}

}
