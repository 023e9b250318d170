using System;
using System.ServiceModel;
using System.Threading;

using TorveRia.WCF;
using TorveRia.WSConfigManager;
using TorveRia.Data;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.GlobalConfig
{
  using GlobalConfigEnumBaseClass = SWCFEnum<GlobalConfigEnumClient,IGlobalConfigEnum>;

  /// <summary>
  /// Base for the global configuration enum. Every public member locks on the enum instance through
  /// MonitorEnter/MonitorExit, so calls from different threads are serialised per instance.
  /// </summary>
  public  abstract class GlobalConfigEnumBase : GlobalConfigEnumBaseClass
  {
    /// <summary>
    /// Static, so it is shared by every enum instance in the process. It is filled once by the
    /// first initOrderByList call and then reused without asking the server again.
    /// </summary>
    protected static OrderByList _OrderByList = null;
    protected static STraceInfo ClassTrace = new STraceInfo (TraceModules.ConfigData, typeof(GlobalConfigEnum));

    /// <summary>
    /// Holds the locally known entries plus the RemovedObjects list. Update() sends both lists to
    /// the server and Reload() resends them.
    /// </summary>
    protected GlobalConfigPrimaryCollection  objectList;

	  
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="libManager"></param>
	  public GlobalConfigEnumBase (LibManager libManager) : base (libManager)
	  {
      // The collection is given the enum as its owner. The cast only works when the runtime type
      // is GlobalConfigEnum.
      objectList = new GlobalConfigPrimaryCollection((GlobalConfigEnum)this);
    }

    #region Properties

    /// <summary>
    /// Gets the primary collection.
    /// </summary>
    public virtual GlobalConfigPrimaryCollection PrimaryCollection
    {
      get 
      {
        // The lock is taken only to read the field. The caller gets the live collection back, and
        // later use of it is not under this lock.
        Object monitor = MonitorEnter("PrimaryCollection,Get");
        try
        {		  
          return objectList;
        }
        finally
        {
          MonitorExit (monitor);
        }
      }
    }

    #endregion Properties

    /// <summary>
    /// Inits the order by list.
    /// </summary>
    internal override void initOrderByList ()
    {
        
	    // Any failure, including one while getting the call context, is rethrown as the exception
	    // that SSoapException.getException builds.
	    try
      {
	      // The null check is not under MonitorEnter, so two threads calling at once may both
	      // fetch the list. The last assignment wins.
	      if( _OrderByList == null)
        {
		      SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;

		      try
          {
              callContext = GetCallContext (false);
              // Only a successful server call stores the list. After a failure _OrderByList stays
              // null and the next call tries again.
              _OrderByList = new OrderByList (callContext.m_Client.getOrderByList ());
          }
          finally
          {
              if (callContext != null)
                  callContext.Release();
          }
	      }

	      // Copies the shared static list into the instance field of the base class.
	      orderByList = _OrderByList;
	    }
      catch (Exception exc)
      {
        throw SSoapException.getException(exc, ClassTrace, m_LibManager);
      }
    }

    /// <summary>
    /// Returns Current entry.
    /// </summary>
    /// <returns>Current entry.</returns>
    public virtual GlobalConfigEntry GetCurrentObject()
    {
      Object monitor = MonitorEnter("GetCurrentObject");
      try
      {
        // CurIdx of -1 means the cursor sits before the first item. Calling this before
        // MoveFirst/MoveNext throws, and the two messages tell a non-empty enum apart from an
        // empty one.
        if (CurIdx == -1 && objectList.Count > 0) throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
        if (CurIdx == -1 && objectList.Count == 0) throw new SBaseException("Enum not initialized. Enum contains no items.");
        // No other index is checked here. An index past Count fails in the collection indexer.
        return (GlobalConfigEntry)objectList[CurIdx] ;
      }
      finally
      {
        MonitorExit (monitor);
      }
    }

    /// <summary>
    /// Updates just one item.
    /// </summary>
    /// <param name="entry"></param>
    /// <param name="validateAndSave"></param>
    internal virtual void Update (GlobalConfigEntry entry, bool validateAndSave)
    {
      // Writes a single entry to the server without taking the instance lock. Only
      // PrimaryCollection's getter locks, and only briefly.
      SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;


		  try
      {
		    callContext = GetCallContext (false);

		    TGlobalConfigEnum.TGlobalConfigEntry tEntry = entry.TGlobalConfigEntry;
		    // tEntry is passed by ref, and the server may hand back changed values, such as
		    // recalculated keys. Those returned values are what get applied locally.
		    callContext.m_Client.updateEntry (ref tEntry, validateAndSave);

        // remove entry from key dictionaries with old values
        try
        {
          // Must run before SetTransportObject, because the key dictionaries are looked up by the
          // entry's current, old key values. Failures are deliberately swallowed.
          PrimaryCollection.RemoveFromKeyDictionaries( entry );
        }
        catch (Exception)
        {
          // ignore exceptions raise because of not updated key values
          // will throw an exception if view is not refreshed and two users try to edit one row
        }

        // update entry
        entry.SetTransportObject (tEntry);

        // add entry to key dictionaries with new values
        try 
        {
          // Runs after SetTransportObject, so the entry is indexed under the key values the server
          // returned.
          PrimaryCollection.AddToKeyDictionaries( entry );
        }
        catch ( Exception )
        {
          // ignore exceptions raise because of not updated key values
          // will throw an exception if view is not refreshed and two users try to edit one row
          // RemoveFromKeyDictionaries will throw exception first
        }
			}
      catch ( Exception exc )
      {
				// Reached if the server call fails. The local entry and the key dictionaries are
				// then left as they were.
				throw SSoapException.getException( exc, ClassTrace, m_LibManager );
      }
      finally
      {
        if (callContext != null)
          callContext.Release();
      }
    }

    /// <summary>
    /// Gets entry with given values.
    /// First it will be invoked the GetExistingEntry(), the if nothing is found
    /// the GetCustomExistingEntry() .
    /// This method is overridden to handle the entries in your own way. 
    /// </summary>
    /// <param name="tEntry"></param>
    /// <returns></returns>
    protected virtual GlobalConfigEntry GetExistingEntry (TGlobalConfigEnum.TGlobalConfigEntry tEntry)
    {
      // Maps a server transport row to a local entry object. The lookup order is primary key
      // first, then the custom hook, then a new object.
      Object monitor = MonitorEnter("GetExistingEntry");
      try
      {
        // A match by m_EntryID reuses the existing object, so references held by callers stay
        // valid after Update/Reload.
        if (PrimaryCollection.ContainsObjectByPrimaryKey (tEntry.m_EntryID))
        {
				  GlobalConfigEntry entry = (GlobalConfigEntry)PrimaryCollection.GetObjectByPrimaryKey (tEntry.m_EntryID);
          entry.SetTransportObject (tEntry);
          return entry;
        }

        GlobalConfigEntry customEntry = GetCustomExistingEntry (tEntry);
        if (customEntry != null) 
        {
            // The custom match is taken out of the local collection, probably so that it can be
            // added again under its new key.
            PrimaryCollection.RemoveFromLocalCollection(customEntry, false );
		        customEntry.SetTransportObject (tEntry);
            return customEntry;
				}

        // Create the new entry object
        return new GlobalConfigEntry((GlobalConfigEnum)this, tEntry);
      }
      finally
      {
        MonitorExit (monitor);
      }
    }
    
    /// <summary>
    /// Returns the existing entry with the values from tEntry.
    /// This method is used in update method.
    /// </summary>
    /// <param name="tEntry"></param>
    /// <returns>If no entry is found returns null.</returns>
    protected virtual GlobalConfigEntry GetCustomExistingEntry (TGlobalConfigEnum.TGlobalConfigEntry tEntry)
    {
      // Hook for subclasses. Returning null means no custom match, and GetExistingEntry then
      // creates a new entry.
      Object monitor = MonitorEnter("GetCustomExistingEntry");
      try
      {
        return null;
      }
      finally
      {
        MonitorExit (monitor);
      }
    }

    /// <summary>
    /// Update all items.
    /// It is Mapped to updateEnum()
    /// </summary>
    public virtual void Update()
    {
      // Sends every local entry and every removed entry to the server in one updateEnum call, then
      // rebuilds the collection from the server's answer. All of this happens under the instance
      // lock.
      Object monitor = MonitorEnter("Update");
      try
      {
		    SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;

		    try
        {
          callContext = GetCallContext(false);

          TGlobalConfigEnum enumData = new TGlobalConfigEnum();

          // set info to data transfer object            
          enumData.GlobalConfigEntries = new TGlobalConfigEnum.TGlobalConfigEntry [objectList.Count];
					// Entries deleted locally are only sent to the server here. Until Update runs
					// they exist only in RemovedObjects.
					enumData.GlobalConfigDeletedEntries = new TGlobalConfigEnum.TGlobalConfigEntry [objectList.RemovedObjects.Count];

			    // Each entry is sent as its own transport object, with its child collections
			    // filled in by fillTransportObjectsCollections.
			    for (int i = 0; i < objectList.Count; ++i) 
          {
            enumData.GlobalConfigEntries[i] = ((GlobalConfigEntry)objectList[i]).m_TGlobalConfigEntry;
			      GlobalConfigEntryBase.fillTransportObjectsCollections (enumData.GlobalConfigEntries[i],(GlobalConfigEntry)objectList[i]);
            }
            for (int i = 0; i < objectList.RemovedObjects.Count; ++i) 
            {
                enumData.GlobalConfigDeletedEntries[i] = ((GlobalConfigEntry)objectList.RemovedObjects[i]).m_TGlobalConfigEntry;
            }

            // call web service function
            callContext.m_Client.updateEnum (ref enumData);

			      // create new PrimaryCollection
			      GlobalConfigPrimaryCollection newPrimaryCollection= new GlobalConfigPrimaryCollection((GlobalConfigEnum)this);

			      // The server result decides the new contents. Example: 3 entries are sent, the
			      // server returns 4, and the list ends with 4 entries; the 3 known ones are
			      // reused by EntryID and 1 is new.
			      for (int i = 0; i < enumData.GlobalConfigEntries.Length; ++i) 
              newPrimaryCollection.Add( GetExistingEntry (enumData.GlobalConfigEntries[i]));

			      // The live collection takes the contents of the temporary one. The temporary
			      // collection's owner is then cleared so it no longer points at this enum.
			      objectList.UpdateList( newPrimaryCollection);
            newPrimaryCollection.ownerEnum = null;
			    }
          catch ( Exception exc )
          {
			      throw SSoapException.getException( exc, ClassTrace, m_LibManager );
          }
          finally
          {
            if (callContext != null)
              callContext.Release();
          }
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Same exchange as Update, but calls reloadEnum. The local state is still sent along, and the
    /// rebuilt collection replaces the local contents in the same way.
    /// </summary>
    public virtual void Reload()
    {
      // The instance lock is held for the whole server round trip. Any other call on this enum
      // waits until it finishes.
      Object monitor = MonitorEnter("Reload");
      try
      {
        SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;

        try
        {
            callContext = GetCallContext (false);

            TGlobalConfigEnum enumData = new TGlobalConfigEnum();

            // set info to data transfer object            
            enumData.GlobalConfigEntries = new TGlobalConfigEnum.TGlobalConfigEntry [objectList.Count];
            enumData.GlobalConfigDeletedEntries = new TGlobalConfigEnum.TGlobalConfigEntry [objectList.RemovedObjects.Count];

            for (int i = 0; i < objectList.Count; ++i) 
            {
                enumData.GlobalConfigEntries[i] = ((GlobalConfigEntry)objectList[i]).m_TGlobalConfigEntry;
                GlobalConfigEntryBase.fillTransportObjectsCollections (enumData.GlobalConfigEntries[i],(GlobalConfigEntry)objectList[i]);
            }
            for (int i = 0; i < objectList.RemovedObjects.Count; ++i) 
            {
                enumData.GlobalConfigDeletedEntries[i] = ((GlobalConfigEntry)objectList.RemovedObjects[i]).m_TGlobalConfigEntry;
            }

            // create new PrimaryCollection
            GlobalConfigPrimaryCollection newPrimaryCollection = new GlobalConfigPrimaryCollection((GlobalConfigEnum)this);

            // call web service function
            callContext.m_Client.reloadEnum (ref enumData);

            // Existing objects are reused by EntryID, so callers' references survive the reload
            // while their values are overwritten with server data.
            for (int i = 0; i < enumData.GlobalConfigEntries.Length; ++i) 
                newPrimaryCollection.Add( GetExistingEntry (enumData.GlobalConfigEntries[i]));

            objectList.UpdateList( newPrimaryCollection);
            newPrimaryCollection.ownerEnum = null;
        }
        catch ( Exception exc )
        {
			    throw SSoapException.getException( exc, ClassTrace, m_LibManager );
        }
        finally
        {
            if (callContext != null)
                callContext.Release();
        }
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Counts the items in Enum.
    /// </summary>
    /// <returns></returns>
    public override int Count()
    {
      Object monitor = MonitorEnter("Count");
      try
      {
        return objectList.Count;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }
    
    /// <summary>
    /// Sets the current active index to before first position);
    /// </summary>
    public override void Clear()
    {
      // Only the local list is emptied and the cursor reset to before the first item. Nothing is
      // sent to the server.
      Object monitor = MonitorEnter("Clear");
      try
      {
        objectList.Clear();
        CurIdx = -1;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Use to get an entry.
    /// Check if entry Exists in collection before invoking this method.
    /// </summary>
    /// <param name="EntryID"></param>
    /// <returns>Return null if Id not found!</returns>
    public virtual GlobalConfigEntry GetObjectByPrimaryKey (Int32 EntryID)
    {
      Object monitor = MonitorEnter("GetObjectByPrimaryKey");
      try
      {
		    // Returns null if the ID is unknown. ContainsObjectByPrimaryKey can be checked first
		    // to tell a missing entry apart.
		    return PrimaryCollection.GetObjectByPrimaryKey (EntryID);
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Returns an OrderByList object 
    /// </summary>
    /// <returns></returns>
    public virtual OrderByList GetOrderByList()
    {
      Object monitor = MonitorEnter("GetOrderByList");
      try
      {
        // May call the server the first time. After that the shared cached list is returned.
        initOrderByList();
        return _OrderByList;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Fetches value lists from the server each call, with no caching. The flags of valueLists are
    /// passed as a UInt32.
    /// </summary>
    public virtual ValueListCollection getValueLists (ValueLists valueLists)
    {
      Object monitor = MonitorEnter("getValueLists");
      try
      {
		    SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;

		    try
        {
            callContext = GetCallContext (false);
			      return new ValueListCollection (callContext.m_Client.getValueLists ((System.UInt32)valueLists));
	      }
        catch (Exception exc)
        {
          throw SSoapException.getException (exc, ClassTrace, m_LibManager);
        }
        finally
        {
            if (callContext != null)
                callContext.Release();
        }
	    }
      finally
      {
        MonitorExit(monitor);
      }
		}

    #region Locking operations

    /// <summary>
    /// Locks the critical sections of methods with synchronized flag
    /// </summary>
    /// <param name="methodName"></param>
    /// <returns></returns>
    internal virtual object MonitorEnter(string methodName)
    {
      // The lock object is the enum itself, so external code that locks the same instance takes
      // part in this serialisation.
      object monitor = (GlobalConfigEnum)this;

      // Monitor is re-entrant, so one method here can call another, such as Update calling
      // PrimaryCollection.
      if (monitor != null) System.Threading.Monitor.Enter(monitor);

      return monitor;
    }

    /// <summary>
    /// Unlocks the critical sections of methods with synchronized flag
    /// </summary>
    /// <param name="mutex"></param>
    internal virtual void MonitorExit(object mutex)
    {
      if (mutex == null) return;
      System.Threading.Monitor.Exit(mutex);
    }

    #endregion
  }
}
