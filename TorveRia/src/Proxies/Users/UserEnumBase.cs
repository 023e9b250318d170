/*
 * Keeps a local list of user entries in step with a remote user-enumeration service. Each public
 * method and property locks this enum instance through MonitorEnter and MonitorExit. Each remote
 * call borrows a call context from GetCallContext, releases it in a finally block, and rethrows
 * any failure as the exception SSoapException.getException builds. Update and Reload send every
 * cached and removed entry to the service, then rebuild the list from the returned records. They
 * reuse existing UserEntry objects through GetExistingEntry, so callers keep the same objects. The
 * order-by list is fetched once and cached in a static field that all instances share.
 */
using System;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorveRia.WSUser;
using TorroTia.Tracing;
using TorveRia.Data;
using TorveRia.WCF;


namespace TorveRia.Proxies.Users {
	public abstract class UserEnumBase : SWCFEnum<UserEnumClient, IUserEnum> {
		/// <summary>
		/// Update and Reload merge into this same instance through UpdateList rather than replacing
		/// it, so the reference returned by PrimaryCollection stays the live list.
		/// </summary>
		protected UserPrimaryCollection objectList;
		
    /// <summary>
    /// Shared by every instance: the first initOrderByList call fills it and later calls reuse it.
    /// </summary>
    protected static OrderByList _OrderByList = null;
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_CONFIGDATA, typeof(UserEnum));

    public UserEnumBase(LibManager libManager)     : base (libManager) {
      // The collection takes this enum as its owner; the cast requires the concrete instance to be
      // a UserEnum.
      objectList = new UserPrimaryCollection((UserEnum)this );

    }


    public virtual UserPrimaryCollection PrimaryCollection {
      get {
        object mutex = MonitorEnter("PrimaryCollection,Get");
        try {
          return this.objectList;
        }
        finally {
          MonitorExit(mutex);
        }
      }
    }


    /// <summary>
    /// Calls the service only while the static cache is empty, then points this instance's
    /// orderByList at the cached list.
    /// </summary>
    internal override void initOrderByList() {
      try {
        if (_OrderByList == null) {
          // call stays null if GetCallContext throws, so Release runs only for a context that was
          // actually obtained.
          SWCFProxy<UserEnumClient,IUserEnum>.CallContext call = null;
          try  {
            call = GetCallContext(false);
            _OrderByList = new OrderByList(call.m_Client.getOrderByList());
          }
          finally {
            if (call != null) {
              call.Release();
            }
          }
        }
        orderByList = _OrderByList;
      }
      catch( Exception ex ) {
        throw SSoapException.getException( ex, ClassTrace, m_LibManager ); 
      }
    }


    /// <summary>
    /// Throws while CurIdx is -1, with a message that depends on whether the list has items, so
    /// callers must first position the enum with MoveFirst or MoveNext.
    /// </summary>
    public virtual UserEntry GetCurrentObject() {
      object mutex = MonitorEnter("GetCurrentObject");
      try {
        if (CurIdx == -1 && this.objectList.Count > 0) {
          throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
        }
        if (CurIdx == -1 && this.objectList.Count == 0) {
          throw new SBaseException("Enum not initialized. Enum contains no items.");
        }
        return (UserEntry)objectList[CurIdx];
      }
      finally {
        MonitorExit(mutex);
      }
    }



    /// <summary>
    /// Sends one entry to the service by ref and installs the record it returns. Unlike the public
    /// members, it takes no lock itself.
    /// </summary>
    internal virtual void Update(UserEntry entry, bool validateAndSave) {
      SWCFProxy<UserEnumClient,IUserEnum>.CallContext call = null;
      try  {
      call = GetCallContext(false);
      TUserEnum.TUserEntry updateEntry = entry.TUsersEntry;
      call.m_Client.updateEntry(ref updateEntry, validateAndSave);
    
        // The entry leaves the key indexes before its transport object changes and rejoins them
        // afterwards, so the indexes are rebuilt from the returned values. Errors in either step
        // are discarded, so the new data is still applied.
        try {
        this.PrimaryCollection.RemoveFromKeyDictionaries(entry);

        } catch( Exception ) {}
        
      entry.SetTransportObject( updateEntry );
      
        try {
        this.PrimaryCollection.AddToKeyDictionaries(entry);

        } catch( Exception ) {}
        
      }
    catch( Exception ex ) {
      throw SSoapException.getException( ex, ClassTrace, m_LibManager ); 
    }
    finally {
      if (call != null) {
          call.Release();
      }
    }
    }

    /// <summary>
    /// Matches a returned record to a local object: first by m_UserID in the primary collection,
    /// then through the GetCustomExistingEntry hook, and otherwise by creating a new UserEntry. A
    /// match is refreshed in place, so a returned record with m_UserID 5 updates the UserEntry
    /// already stored under key 5.
    /// </summary>
    protected virtual UserEntry GetExistingEntry(TUserEnum.TUserEntry tEntry)    {
      object mutex = MonitorEnter( "GetExistingEntry" );
      try {
      if (this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_UserID)) {
        UserEntry entryInPrimaryCollection = this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_UserID);
        entryInPrimaryCollection.SetTransportObject( tEntry );
        return entryInPrimaryCollection;
      }
      UserEntry customEntry = GetCustomExistingEntry(tEntry);
      if (customEntry != null)      {
        this.PrimaryCollection.RemoveFromLocalCollection(customEntry, false);
        customEntry.SetTransportObject( tEntry );
        return customEntry;
      }
      return new UserEntry((UserEnum)this, tEntry);
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Override point for records that have no primary-key match; this version always returns null,
    /// so GetExistingEntry goes on to create a new entry.
    /// </summary>
    protected virtual UserEntry GetCustomExistingEntry(TUserEnum.TUserEntry tEntry)    {
      object mutex = MonitorEnter( "GetCustomExistingEntry" );
      try {
      return null;
      }
      finally {
        MonitorExit(mutex);
      }
    }


    
    /// <summary>
    /// Pushes the whole list to the service in two arrays: live entries, with their child
    /// collections filled by fillTransportObjectsCollections, and removed entries. With 3 cached
    /// entries and 1 removed entry, the arrays have lengths 3 and 1.
    /// </summary>
    public virtual void Update() {
      object mutex = MonitorEnter( "Update" );
      try {
      SWCFProxy<UserEnumClient,IUserEnum>.CallContext call = null;
      try  {
      call = GetCallContext(false);
      TUserEnum tEnum = new TUserEnum();
      tEnum.UsersEntries = new TUserEnum.TUserEntry[objectList.Count];
      tEnum.UsersDeletedEntries = new TUserEnum.TUserEntry[objectList.RemovedObjects.Count];
      for (int i = 0; i < objectList.Count; i++)      {
        tEnum.UsersEntries[i] = objectList[i].m_TUserEntry;
        UserEntryBase.fillTransportObjectsCollections(tEnum.UsersEntries[i], objectList[i]);
      }
      for (int i = 0; i < objectList.RemovedObjects.Count; i++) {
        tEnum.UsersDeletedEntries[i] =((UserEntry)objectList.RemovedObjects[i]).m_TUserEntry;
      }
      
      call.m_Client.updateEnum(ref tEnum);

      // Returned records are gathered in a temporary collection, matched through GetExistingEntry,
      // and merged with UpdateList. GetExistingEntry re-enters the lock already held here, which
      // Monitor allows on the same thread. Clearing ownerEnum afterwards leaves the temporary
      // collection without a reference to this enum.
      UserPrimaryCollection col = new UserPrimaryCollection((UserEnum)this);
      
      for (int i = 0; i < tEnum.UsersEntries.Length; i++) {
        col.Add(GetExistingEntry(tEnum.UsersEntries[i]));
      }
      this.objectList.UpdateList(col);
      col.ownerEnum = null;
    
    }
    catch( Exception ex ) {
      throw SSoapException.getException( ex, ClassTrace, m_LibManager ); 
    }
    finally {
      if (call != null) {
          call.Release();
      }
      }
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Builds the same payload as Update, but calls reloadEnum and rebuilds the list from whatever
    /// records the service returns.
    /// </summary>
    public virtual void Reload() {
      object mutex = MonitorEnter( "Reload" );
      try {
      SWCFProxy<UserEnumClient,IUserEnum>.CallContext call = null;
      try  {
      call = GetCallContext(false);
      TUserEnum tEnum = new TUserEnum();
      tEnum.UsersEntries = new TUserEnum.TUserEntry[objectList.Count];
      tEnum.UsersDeletedEntries = new TUserEnum.TUserEntry[objectList.RemovedObjects.Count];
      for (int i = 0; i < objectList.Count; i++)      {
        tEnum.UsersEntries[i] = objectList[i].m_TUserEntry;
        UserEntryBase.fillTransportObjectsCollections(tEnum.UsersEntries[i], objectList[i]);
      }
      for (int i = 0; i < objectList.RemovedObjects.Count; i++) {
        tEnum.UsersDeletedEntries[i] =((UserEntry)objectList.RemovedObjects[i]).m_TUserEntry;
      }
      UserPrimaryCollection col = new UserPrimaryCollection((UserEnum)this);

      call.m_Client.reloadEnum(ref tEnum);
      
      for (int i = 0; i < tEnum.UsersEntries.Length; i++) {
        col.Add(GetExistingEntry(tEnum.UsersEntries[i]));
      }
      this.objectList.UpdateList(col);
      col.ownerEnum = null;

      }
    catch( Exception ex ) {
      throw SSoapException.getException( ex, ClassTrace, m_LibManager ); 
    }
    finally {
      if (call != null) {
          call.Release();
      }
      }
      }
      finally {
        MonitorExit(mutex);
      }
    }


    
    public override int Count() {
      object mutex = MonitorEnter("Count");
      try {
      return this.objectList.Count;
      }
      finally {
        MonitorExit(mutex);
      }
    }

    public override void Clear() {
      object mutex = MonitorEnter("Clear");
      try {
        this.objectList.Clear();
        // Resetting CurIdx to -1 returns the enum to the unpositioned state that GetCurrentObject
        // rejects.
        this.CurIdx = -1;
      }
      finally {
        MonitorExit(mutex);
      }
    }


    public virtual UserEntry GetObjectByPrimaryKey(int UserID) {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try {
        return PrimaryCollection.GetObjectByPrimaryKey(UserID);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    



  /// <summary>
  /// Returns the shared static list rather than the instance field, after initOrderByList has made
  /// sure it is loaded.
  /// </summary>
  public virtual OrderByList GetOrderByList() {
      object mutex = MonitorEnter("GetOrderByList");
      try {
        initOrderByList();
        return _OrderByList;
      }
      finally {
        MonitorExit(mutex);
      }
    }



    public virtual ValueListCollection getValueLists(ValueLists valueLists) {
      object mutex = MonitorEnter( "getValueLists" );
      try
      {
        SWCFProxy<UserEnumClient, IUserEnum>.CallContext call = null;

        try
        {
          call = GetCallContext(false);
          // The ValueLists value is sent as an unsigned integer, and the reply is wrapped in a
          // ValueListCollection.
          return new ValueListCollection(call.m_Client.getValueLists((uint)valueLists));
        }
        catch( Exception ex )
        {
          throw SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if (call != null)
          {
            call.Release();
          }
        }
      }
      finally
      {
        MonitorExit(mutex);
      }
    }



    /// <summary>
    /// Locks this enum instance itself. Entries and collections that hold a reference to the enum
    /// lock the same object, so they are all serialized together. Monitor locks are reentrant, so
    /// nested calls on one thread do not block.
    /// </summary>
    internal virtual object MonitorEnter(string methodName) {
      UserEnum mutex = null;
      mutex = (UserEnum)this;
      if (mutex == null) {
        return null;
      }
      Monitor.Enter(mutex);
      return mutex;
    }

    /// <summary>
    /// A null mutex means MonitorEnter took no lock, so there is nothing to release.
    /// </summary>
    internal virtual void MonitorExit(object mutex) {
      if (mutex == null) {
        return;
      }
      Monitor.Exit(mutex);
    }
	}
}
