using System;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Validation;
using TorveRia.Proxies.GlobalConfig;

namespace TorveRia.Proxies.GlobalConfig
{
   /// <summary>
   /// Manages a collection of ServerPropertiesGeneral objects. 
   /// A ServerPropertiesGeneralPrimaryCollection represents a collection of rows in the <c>Server_Properties_General</c> SQL table by providing a strongly-typed collection in an indexable/searchable "directory" of <c>ServerPropertiesGeneralEntry</c> objects.
   /// </summary>
   public class ServerPropertiesGeneralPrimaryCollection : SArrayListFacade
   {
      /// <summary>
      /// Instantiates a collection that allows only a single, non-searchable list of <c>ServerPropertiesGeneralEntry</c> objects.
      /// </summary>
      public ServerPropertiesGeneralPrimaryCollection()
      {
         // Collections built by callers start as not loaded from the server.
         valid = false;
      }
      
      /// <summary>Creates and populates a collection with all database the rows in the Server_Properties_General table.</summary>
      internal ServerPropertiesGeneralPrimaryCollection(WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[] tEntries):base()
      {
         // Each server record becomes a new ServerPropertiesGeneralEntry, kept in the order the
         // service returned them; a null array throws here.
         for( int i = 0; i < tEntries.Length;i++)
         {
            this.Add( new ServerPropertiesGeneralEntry(tEntries[i]));
         }
         // Set only after every server entry has been wrapped and added, so a failure partway
         // through leaves the collection reporting not loaded.
         valid = true;
      }      

      /// <summary>
      /// Primary key constructor.
      /// </summary>
      /// <param name="sync">True if the collection should be synchronized: to allow access from multiple threads, but with performance overhead. False if single-threaded access is guaranteed.</param>
      public ServerPropertiesGeneralPrimaryCollection(bool sync):base(sync)
      {
         // Same as the parameterless constructor, but the sync flag is passed to the base list.
         valid = false;
      }
      
      /// <summary>A unique serial number that helps identify the collection type in tracing messages.</summary>
      protected virtual long ProxyNumber
      {
         get
         {
            // This type uses serial number zero in trace messages; subclasses may override it.
            return 0;
         }
      }
      
      internal bool valid;
      
      /// <summary>Was the collection was successfully loaded from the database?</summary>
      public virtual bool Valid
      {
         get
         {
            return valid;
         }
      }
      
      /// <summary>
      /// Hides the untyped base indexer so callers get ServerPropertiesGeneralEntry without
      /// casting; the getter throws if a stored item is of another type.
      /// </summary>
      public virtual new ServerPropertiesGeneralEntry this[int Index]
      {
         get
         {
            return (ServerPropertiesGeneralEntry)getItem(Index);
         }
         set
         {
            setItem(Index,value);
         }
      }
      
      /// <summary>Removes a <c>ServerPropertiesGeneralEntry</c> object from the collection.</summary>
      /// <param name="entry">The <c>Server_Properties_General</c> object to remove.</param>
      public virtual void Remove(ServerPropertiesGeneralEntry entry)
      {
         base.Remove(entry);
      }
      
      /// <summary>Adds a <c>ServerPropertiesGeneralEntry</c> object to the collection.</summary>
      /// <param name="entry">The <c>Server_Properties_General</c> object to add.</param>
      public virtual void Add(ServerPropertiesGeneralEntry entry)
      {
         base.Add(entry);
      }
      
      /// <summary>Adds the given collection to this collection.</summary>
      public virtual void Add(ServerPropertiesGeneralPrimaryCollection Collection)
      {
         // The count is read on every pass, so adding a collection to itself keeps growing and
         // never finishes.
         for(int i = 0; (i < Collection.Count);i++)
         {
            // Each item goes through the typed Add, so the base class's own add handling applies
            // to every copied entry.
            Add(Collection[i]);
         }
      }      

      /// <summary>
      /// Creates a searchable, sortable, windowed collection of ServerPropertiesGeneralEntry objects.
      ///</summary>
      public virtual ServerPropertiesGeneralEntrySortableCollection CreateSortableFilterCollection()
      {
         // The view is built over this collection, not over a separate list of its entries.
         return new ServerPropertiesGeneralEntrySortableCollection(this);
      }

      /// <summary>
      /// Gets an individual collection entry by its associated primary key in the database.
      /// Primary key columns: EntryID
      /// </summary>
      public virtual ServerPropertiesGeneralEntry GetObjectByPrimaryKey(int EntryID)
      {
         string key = "";
         // The lookup key is the decimal text of EntryID alone, so entry 42 is found under the key
         // "42"; it must match the key the base class stores for each entry or lookups miss.
         key = key + EntryID.ToString();
         return (ServerPropertiesGeneralEntry)GetObjectByKey(key);
      }
      
      /// <summary>
      /// Determines whether or not a <c>Server_Properties_General</c> is in the collection by searching by primary key in the database.
      /// </summary>
      /// <returns>true if the object is in the collection, false otherwise.</returns>
      public virtual bool ContainsObjectByPrimaryKey(int EntryID)
      {
         string key = "";
         // This builds the same key as GetObjectByPrimaryKey, so the two methods always agree on
         // whether an entry is present.
         key = key + EntryID.ToString();
         return ContainsObjectByKey(key);
      }

      internal override void AddToKeyDictionaries(object entry)
      {
         ServerPropertiesGeneralEntry tableEntry = (ServerPropertiesGeneralEntry)entry;
      }
      
      internal override void RemoveFromKeyDictionaries(object entry)
      {
         ServerPropertiesGeneralEntry tableEntry = (ServerPropertiesGeneralEntry)entry;
      }

      internal override void ClearKeyDictionaries()
      {
      }
      
      /// <summary>The module number and debug trace class used in proxy logging messages.</summary>
      protected static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.SW_CNFG_PROXY,typeof(ServerPropertiesGeneralPrimaryCollection));
   }
}
