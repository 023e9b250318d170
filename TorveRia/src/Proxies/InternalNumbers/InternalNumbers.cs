/*
 * Client-side proxy types for internal numbers and their port/public-number link rows, backed by a
 * WCF enum service. InternalNumberEnumBase holds the primary collection and moves it to and from
 * the server. Each bulk call packs live and removed entries into a transport enum, sends it by
 * ref, and rebuilds the local list from what comes back, reusing existing entry objects where it
 * can. PortPublicNumberEntry wraps one transport row with explicit null flags, and
 * PortPublicNumberEntryCollection turns a list of them into a transport enum tied to its parent
 * public number. The enum, its entries and these collections all lock the same InternalNumberEnum
 * instance.
 */
using System;
using System.ServiceModel;
using TorveRia;
using TorveRia.WCF;
using TorveRia.Data;
using TorveRia.WSInternalNumber;
using TorroTia.Tracing;

namespace TorveRia.Proxies.InternalNumbers
{
  public abstract class InternalNumberEnumBase : SWCFEnum<InternalNumberEnumClient, IInternalNumberEnum>
  {
    /// <summary>
    /// Shared by every instance of this type. It is filled by the first successful initOrderByList
    /// call and reused afterwards, so the service is asked for the order-by list only once.
    /// </summary>
    protected static OrderByList _OrderByList = null;
    /// <summary>
    /// Local working set of entries. Update and Reload replace its contents, and RemovedObjects
    /// supplies the deletions that are sent to the server.
    /// </summary>
    protected InternalNumberPrimaryCollection  objectList;  

    protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TESTMODULE1, typeof(InternalNumberEnum));

    public InternalNumberEnumBase(LibManager libManager) : base(libManager)
    {
      // The collection is bound to this enum, so its entries and nested collections lock the same
      // object that MonitorEnter locks here.
      this.objectList = new InternalNumberPrimaryCollection((InternalNumberEnum)this);
    }

    public virtual InternalNumberPrimaryCollection PrimaryCollection 
    { 
      get 
      { 
        // Only the read of the reference is locked. The returned collection can then be used
        // outside the lock.
        object mutex = MonitorEnter("PrimaryCollection,Get");
        try
        {
          return this.objectList;
        }
        finally { MonitorExit(mutex); }
      } 
    }
    
    //Initialize the OrderByList that is used for sorting
    internal override void initOrderByList()
    {
      // Any failure, including a failed service call, is rethrown as the exception built by
      // SSoapException.getException. In that case _OrderByList stays null, and the next call tries
      // the fetch again.
      try
      {
        if (_OrderByList == null)
        {
          SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext cc = null;
          try
          {
            // The call context wraps the service client and must be released in the finally block,
            // even when getOrderByList throws.
            cc = GetCallContext(false);
            _OrderByList = new OrderByList(cc.m_Client.getOrderByList());
          }
          finally
          {
            if (cc != null) cc.Release();
          }
        }
        // Each instance points at the one shared static list instead of holding its own copy.
        this.orderByList = _OrderByList;
      }
      catch (Exception ex)
      {
        throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
      }
    }

    /// <summary>
    /// Returns the entry at the cursor CurIdx. The enum must first be positioned by MoveFirst or
    /// MoveNext, because CurIdx stays -1 after construction or Clear.
    /// </summary>
    public virtual InternalNumberEntry GetCurrentObject()
    {
      object mutex = MonitorEnter("GetCurrentObject");
      try
      {
        // The two messages tell apart a cursor that was never moved from an enum that is empty.
        // Both cases throw.
        if ((CurIdx == -1) && (objectList.Count > 0))
          throw new TorroTia.Exceptions.SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
        else if ((CurIdx == -1) && (objectList.Count == 0))
          throw new TorroTia.Exceptions.SBaseException("Enum not initialized. Enum contains no items.");
        return objectList[CurIdx];
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Sends one entry to the server and takes back the version the server returns. This method
    /// does not take the enum lock itself; only the PrimaryCollection getter briefly does.
    /// </summary>
    internal virtual void Update(InternalNumberEntry entry, bool validateAndSave)
    {
      SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext cc = null;
      try
      {
        cc = GetCallContext(false);
        TInternalNumberEnum.TInternalNumberEntry tEntry = entry.TInternalNumbersEntry;
        // tEntry goes by ref, so after the call it holds the server's version of the row.
        cc.m_Client.updateEntry(ref tEntry, validateAndSave);

        //Remove from key dictionaries
        try
        {
          // The entry is removed from the key dictionaries before its transport object is replaced
          // and re-added afterwards. This rekeys it on the values the server returned. Errors in
          // either step are ignored, so the new data is applied even if rekeying fails.
          this.PrimaryCollection.RemoveFromKeyDictionaries(entry);
        }
        catch (Exception) { }

        entry.SetTransportObject(tEntry);

        //Add to key dictionaries
        try
        {
          this.PrimaryCollection.AddToKeyDictionaries(entry);
        }
        catch (Exception) { }
      }
      catch (Exception ex)
      {
        throw TorroTia.Exceptions.SSoapException.getException( ex, ClassTrace, m_LibManager);
      }
      finally
      {
        if (cc != null) cc.Release();
      }
    }

    /// <summary>
    /// Turns a returned transport row into an entry object, reusing an existing one when possible.
    /// A match by primary key wins first, then GetCustomExistingEntry, and only then a new entry is
    /// created. Callers that hold an entry keep the same object after Update or Reload.
    /// </summary>
    protected virtual InternalNumberEntry GetExistingEntry(TInternalNumberEnum.TInternalNumberEntry tEntry)
    {
      object mutex = MonitorEnter("GetExistingEntry");
      try
      {
        // The lookup key is m_InternalNumberID. A row whose ID is already in the primary
        // collection gets its data swapped into the existing object.
        if (this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_InternalNumberID))
        {
          InternalNumberEntry newEntry = this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_InternalNumberID);

          newEntry.SetTransportObject(tEntry);
          return newEntry;
        }

        InternalNumberEntry customEntry = this.GetCustomExistingEntry(tEntry); 
        if (customEntry != null)
        {
          // A custom match is taken out of the local collection first, because the caller adds it
          // to the rebuilt list.
          this.PrimaryCollection.RemoveFromLocalCollection(customEntry, false);
          customEntry.SetTransportObject(tEntry);
          return customEntry;
        }
        return new InternalNumberEntry((InternalNumberEnum)this, tEntry);
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Hook for derived classes. Here it always returns null, so GetExistingEntry falls back to
    /// creating a new entry.
    /// </summary>
    protected virtual InternalNumberEntry GetCustomExistingEntry(TInternalNumberEnum.TInternalNumberEntry tEntry)
    {
      object mutex = MonitorEnter("GetCustomExistingEntry");
      try
      {
        return null;
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Bulk save. All current entries and all removed entries go to updateEnum in one call. The
    /// local list is then replaced with what the server returns. For example, 3 live entries and 1
    /// removed one give arrays of length 3 and 1.
    /// </summary>
    public virtual void Update()
    {
      object mutex = MonitorEnter("Update");
      try
      {
        SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext cc = null;
        try
        {
          cc = GetCallContext(false);
          TInternalNumberEnum tEnum = new TInternalNumberEnum();

          tEnum.InternalNumbersEntries = new TInternalNumberEnum.TInternalNumberEntry[this.objectList.Count];
          tEnum.InternalNumbersDeletedEntries = new TInternalNumberEnum.TInternalNumberEntry[this.objectList.RemovedObjects.Count];

          for (int i = 0; i < this.objectList.Count; i++)
          {
            tEnum.InternalNumbersEntries[i] = this.objectList[i].m_TInternalNumberEntry;
            // Nested child collections of each entry are written into its transport object before
            // sending.
            InternalNumberEntryBase.fillTransportObjectsCollections(tEnum.InternalNumbersEntries[i], this.objectList[i]);

          }

          for (int i = 0; i < this.objectList.RemovedObjects.Count; i++)
            tEnum.InternalNumbersDeletedEntries[i] = ((InternalNumberEntry)this.objectList.RemovedObjects[i]).m_TInternalNumberEntry;


          // tEnum goes by ref. After the call, InternalNumbersEntries holds the server's resulting
          // set, which can differ in count from what was sent.
          cc.m_Client.updateEnum(ref tEnum);

          InternalNumberPrimaryCollection tmpCollection = new InternalNumberPrimaryCollection((InternalNumberEnum)this);
          for (int i = 0; i < tEnum.InternalNumbersEntries.Length; i++)
          {
            // This runs while the enum lock is held. GetExistingEntry takes the same monitor
            // again, which works because Monitor locks are re-entrant on the same thread.
            tmpCollection.Add(this.GetExistingEntry(tEnum.InternalNumbersEntries[i]));
          }

          //collection now updated
          this.objectList.UpdateList(tmpCollection);
          // The temporary collection is detached from the enum once its contents have been moved
          // into objectList.
          tmpCollection.ownerEnum = null;
        }
        catch (Exception ex)
        {
          throw TorroTia.Exceptions.SSoapException.getException( ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if (cc != null) cc.Release();
        }
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Same packing as Update, including pending deletions, but the server is called through
    /// reloadEnum. The local list is rebuilt from the server's reply in the same way.
    /// </summary>
    public virtual void Reload()
    {
      object mutex = MonitorEnter("Reload");
      try
      {
        SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext cc = null;
        try
        {
          cc = GetCallContext(false);

          TInternalNumberEnum tEnum = new TInternalNumberEnum();

          tEnum.InternalNumbersEntries = new TInternalNumberEnum.TInternalNumberEntry[this.objectList.Count];
          tEnum.InternalNumbersDeletedEntries = new TInternalNumberEnum.TInternalNumberEntry[this.objectList.RemovedObjects.Count];

          for (int i = 0; i < this.objectList.Count; i++)
          {
            tEnum.InternalNumbersEntries[i] = this.objectList[i].m_TInternalNumberEntry;
            InternalNumberEntryBase.fillTransportObjectsCollections(tEnum.InternalNumbersEntries[i], this.objectList[i]);
          }

          for (int i = 0; i < this.objectList.RemovedObjects.Count; i++)
          { 
            tEnum.InternalNumbersDeletedEntries[i] = ((InternalNumberEntry)this.objectList.RemovedObjects[i]).m_TInternalNumberEntry; 
          }

          InternalNumberPrimaryCollection tmpCollection = new InternalNumberPrimaryCollection((InternalNumberEnum)this);
          cc.m_Client.reloadEnum(ref tEnum);

          for (int i = 0; i < tEnum.InternalNumbersEntries.Length; i++)
          {
            tmpCollection.Add(this.GetExistingEntry(tEnum.InternalNumbersEntries[i]));
          }

          //collection now updated
          this.objectList.UpdateList(tmpCollection);

          tmpCollection.ownerEnum = null;
        }
        catch (Exception ex)
        {
          throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if (cc != null) cc.Release();
        }
      }
      finally { MonitorExit(mutex); }
    }

    public override Int32 Count()
    {
      object mutex = MonitorEnter("Count");
      try
      {
        return this.objectList.Count;
      }
      finally { MonitorExit(mutex); }
    }

    public override void Clear()
    {
      object mutex = MonitorEnter("Clear");
      try
      {
        this.objectList.Clear();
        // Puts the cursor back to the uninitialized state, so GetCurrentObject throws until the
        // enum is moved again.
        this.CurIdx = -1;
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Uses the primary collection's key lookup on InternalNumberID. What happens when the key is
    /// missing depends on that collection.
    /// </summary>
    public virtual InternalNumberEntry GetObjectByPrimaryKey(Int32 InternalNumberID)
    {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try
      {
        return this.PrimaryCollection.GetObjectByPrimaryKey(InternalNumberID);
      }
      finally { MonitorExit(mutex); }
    }

    public virtual OrderByList GetOrderByList()
    {
      object mutex = MonitorEnter("GetOrderByList");
      try
      {
        // Makes sure the shared static list is loaded before it is returned.
        this.initOrderByList();
        return _OrderByList;
      }
      finally { MonitorExit(mutex); }
    }

    public virtual ValueListCollection getValueLists(ValueLists valueLists)
    {
      object mutex = MonitorEnter("getValueLists");
      try
      {
        SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext cc = null;
        try
        {
          cc = GetCallContext(false);
          // The ValueLists value is sent to the service cast to UInt32.
          return new ValueListCollection(cc.m_Client.getValueLists((UInt32)valueLists));
        }
        catch (Exception ex)
        {
          throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if (cc != null) cc.Release();
        }
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Locks the enum instance itself. This is the same object that entries and collections of this
    /// enum lock through their m_InternalNumberEnum reference, so all of them share one monitor.
    /// The returned object must be passed to MonitorExit in a finally block.
    /// </summary>
    internal virtual object MonitorEnter(string methodName)
    {
      object parentObject = (InternalNumberEnum)this;
      if (parentObject == null)
      {
        return null;
      }
      else
      {
        System.Threading.Monitor.Enter(parentObject);
        return parentObject;
      }

    }

    internal virtual void MonitorExit(object mutex)
    {
      if (mutex == null) return;
      System.Threading.Monitor.Exit(mutex);
    }
  }

  /// <summary>
  /// One link row between a port and a public number. Each field has an _Is_Null flag, and the
  /// property setters clear that flag. An entry with no enum reference runs without locking, but
  /// only while its m_DataRowId is Guid.Empty.
  /// </summary>
  public class PortPublicNumberEntry : SObject, IDisposable
  {
    internal TPortPublicNumberEnum.TPortPublicNumberEntry m_TPortPublicNumberEntry;
    /// <summary>
    /// Set by PortPublicNumberEntryCollection when the entry is added or assigned through its
    /// indexer.
    /// </summary>
    internal PublicNumberEntry parentEntry;

    internal InternalNumberEnum m_InternalNumberEnum;


    protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TESTMODULE1, typeof(PortPublicNumberEntry));


    /// <summary>
    /// Builds a detached entry: no enum, every member marked null and DataRowId Empty. Because of
    /// this, MonitorEnter lets it run unlocked.
    /// </summary>
    public PortPublicNumberEntry()
    {
      this.m_InternalNumberEnum = null;
      this.SetTransportObject(new TPortPublicNumberEnum.TPortPublicNumberEntry());
      this.m_TPortPublicNumberEntry.m_EntryID_Is_Null = true;
      this.m_TPortPublicNumberEntry.m_PortID_Is_Null = true;
      this.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null = true;
      this.m_TPortPublicNumberEntry.m_Hide_Is_Null = true;
      this.m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
      this.SetDefaultValues();
    }

    /// <summary>
    /// Wraps a transport row from the server under the given enum. The null flags are taken from
    /// that row as they are.
    /// </summary>
    internal PortPublicNumberEntry(InternalNumberEnum inInternalNumberEnum, TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
    {
      this.m_InternalNumberEnum = inInternalNumberEnum;
      this.SetTransportObject(TEntry);
    }

    internal virtual TPortPublicNumberEnum.TPortPublicNumberEntry TPortPublicNumbersEntry
    {
      get { return m_TPortPublicNumberEntry; }
    }

    public virtual PublicNumberEntry ParentEntry 
    {
      get 
      {
        object mutex = MonitorEnter("ParentEntry,Get");
        try
        {
          return parentEntry;
        }
        finally { MonitorExit(mutex); }
      }
    }

    /// <summary>
    /// Returns 0 when the entry has no enum.
    /// </summary>
    protected virtual Int64 ProxyNumber
    {
      get
      {
        if (this.m_InternalNumberEnum == null)
          return 0;
        return this.m_InternalNumberEnum.ProxyNumber;
      }
    }

    public virtual System.Int32 EntryID
    {
      get 
      { 
        object mutex = MonitorEnter("EntryID,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_EntryID;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Boolean IsEntryIDNull 
    { 
      get
      { 
        object mutex = MonitorEnter("IsEntryIDNull,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_EntryID_Is_Null;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Int32 PortID 
    {
      get 
      {
        object mutex = MonitorEnter("PortID,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_PortID;
        }
        finally { MonitorExit(mutex); }
      }
      set 
      {
        object mutex = MonitorEnter("PortID,Set");
        try
        {
          this.m_TPortPublicNumberEntry.m_PortID = value;
          this.m_TPortPublicNumberEntry.m_PortID_Is_Null = false;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Boolean IsPortIDNull 
    { 
      get
      { 
        object mutex = MonitorEnter("IsPortIDNull,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_PortID_Is_Null;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Int32 PublicNumberID 
    {
      get 
      {
        object mutex = MonitorEnter("PublicNumberID,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_PublicNumberID;
        }
        finally { MonitorExit(mutex); }
      }
      set 
      {
        object mutex = MonitorEnter("PublicNumberID,Set");
        try
        {
          this.m_TPortPublicNumberEntry.m_PublicNumberID = value;
          this.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null = false;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Boolean IsPublicNumberIDNull 
    { 
      get
      { 
        object mutex = MonitorEnter("IsPublicNumberIDNull,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Boolean Hide 
    {
      get 
      {
        object mutex = MonitorEnter("Hide,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_Hide;
        }
        finally { MonitorExit(mutex); }
      }
      set 
      {
        object mutex = MonitorEnter("Hide,Set");
        try
        {
          this.m_TPortPublicNumberEntry.m_Hide = value;
          this.m_TPortPublicNumberEntry.m_Hide_Is_Null = false;
        }
        finally { MonitorExit(mutex); }
      }
    }

    public virtual System.Boolean IsHideNull 
    { 
      get
      { 
        object mutex = MonitorEnter("IsHideNull,Get");
        try
        {
          return this.m_TPortPublicNumberEntry.m_Hide_Is_Null;
        }
        finally { MonitorExit(mutex); }
      }
    }


    internal virtual void SetTransportObject(TPortPublicNumberEnum.TPortPublicNumberEntry TEntry)
    {
      this.m_TPortPublicNumberEntry = TEntry;

    }

    /// <summary>
    /// Copies PortID, PublicNumberID and Hide with their null flags from the other entry. EntryID
    /// and DataRowId are left unchanged, so the target keeps its identity.
    /// </summary>
    public virtual void ApplyData(PortPublicNumberEntry entry)
    {
      object mutex = MonitorEnter("ApplyData");
      try
      {
        this.m_TPortPublicNumberEntry.m_PortID_Is_Null = entry.m_TPortPublicNumberEntry.m_PortID_Is_Null;
        this.m_TPortPublicNumberEntry.m_PortID = entry.m_TPortPublicNumberEntry.m_PortID;
        this.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null = entry.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null;
        this.m_TPortPublicNumberEntry.m_PublicNumberID = entry.m_TPortPublicNumberEntry.m_PublicNumberID;
        this.m_TPortPublicNumberEntry.m_Hide_Is_Null = entry.m_TPortPublicNumberEntry.m_Hide_Is_Null;
        this.m_TPortPublicNumberEntry.m_Hide = entry.m_TPortPublicNumberEntry.m_Hide;
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Throws on the first of PortID or Hide that is null. PublicNumberID is not checked here,
    /// because asTEntryEnum sets it from the parent public number before calling this.
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
      object mutex = MonitorEnter("ValidateNotNullMembers");
      try
      {
        if (m_TPortPublicNumberEntry.m_PortID_Is_Null) throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.IDS_ENTRY_MEMBER_NULL, "PortID");
        if (m_TPortPublicNumberEntry.m_Hide_Is_Null) throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.IDS_ENTRY_MEMBER_NULL, "Hide");
      }
      finally { MonitorExit(mutex); }
    }

    public virtual void SetDefaultValues()
    {
    }

    /// <summary>
    /// Returns EntryID as text. When EntryID is null it uses SObjectID, so unsaved entries still
    /// print something.
    /// </summary>
    public override string  ToString()
    {
      object mutex = MonitorEnter("ToString");
      try
      {
        string strEntryString = "";
        if(m_TPortPublicNumberEntry.m_EntryID_Is_Null)
          strEntryString += SObjectID.ToString();
        else
          strEntryString += m_TPortPublicNumberEntry.m_EntryID.ToString();

        return strEntryString;
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// The result is a detached entry: no enum, no parent and DataRowId Empty, from the default
    /// constructor. It copies EntryID and every member with its null flag, and these values
    /// overwrite whatever SetDefaultValues set.
    /// </summary>
    public virtual PortPublicNumberEntry Clone()
    {
      object mutex = MonitorEnter("Clone");
      try
      {
        PortPublicNumberEntry entry = new PortPublicNumberEntry();
        entry.m_TPortPublicNumberEntry.m_EntryID_Is_Null = m_TPortPublicNumberEntry.m_EntryID_Is_Null;
        entry.m_TPortPublicNumberEntry.m_EntryID = m_TPortPublicNumberEntry.m_EntryID;
        entry.m_TPortPublicNumberEntry.m_PortID_Is_Null = m_TPortPublicNumberEntry.m_PortID_Is_Null;
        entry.m_TPortPublicNumberEntry.m_PortID = m_TPortPublicNumberEntry.m_PortID;
        entry.m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null = m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null;
        entry.m_TPortPublicNumberEntry.m_PublicNumberID = m_TPortPublicNumberEntry.m_PublicNumberID;
        entry.m_TPortPublicNumberEntry.m_Hide_Is_Null = m_TPortPublicNumberEntry.m_Hide_Is_Null;
        entry.m_TPortPublicNumberEntry.m_Hide = m_TPortPublicNumberEntry.m_Hide;
        return entry;
      }
      finally { MonitorExit(mutex); }
    }

    /// <summary>
    /// Writes one line per member, with "DBNULL" for members whose null flag is set. For example, a
    /// null PortID gives the line "PortID: DBNULL".
    /// </summary>
    public virtual string Verbose()
    {
      object mutex = MonitorEnter("Verbose");
      try
      {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        if (m_TPortPublicNumberEntry.m_EntryID_Is_Null) builder.AppendLine( "EntryID: DBNULL" );
        else builder.AppendLine("EntryID: " + m_TPortPublicNumberEntry.m_EntryID.ToString() );

        if (m_TPortPublicNumberEntry.m_PortID_Is_Null) builder.AppendLine("PortID: DBNULL");
        else builder.AppendLine("PortID: " + m_TPortPublicNumberEntry.m_PortID.ToString() );

        if (m_TPortPublicNumberEntry.m_PublicNumberID_Is_Null) builder.AppendLine("PublicNumberID: DBNULL");
        else builder.AppendLine("PublicNumberID: " + m_TPortPublicNumberEntry.m_PublicNumberID.ToString() );

        if (m_TPortPublicNumberEntry.m_Hide_Is_Null) builder.AppendLine("Hide: DBNULL");
        else builder.AppendLine("Hide: " + m_TPortPublicNumberEntry.m_Hide.ToString() );

        return builder.ToString();
      }
      finally { MonitorExit(mutex); }
    }

    public virtual void Dispose()
    {
      object mutex = MonitorEnter("Dispose");
      try
      {
        this.m_InternalNumberEnum = null;
        this.parentEntry = null;
        // Clearing DataRowId together with the enum reference lets MonitorEnter keep working after
        // Dispose instead of throwing.
        this.m_TPortPublicNumberEntry.m_DataRowId = Guid.Empty;
      }
      finally { MonitorExit(mutex); }
    }

    internal virtual object MonitorEnter(string methodName)
    {
      // Entries lock their enum, which is the same monitor the enum uses, so entry access and enum
      // operations are serialized with each other.
      object parentMutex = this.m_InternalNumberEnum;

      if (parentMutex == null)
      {
        // An entry without an enum may run unlocked only while DataRowId is Empty. If an entry has
        // a row id but has lost its enum, every locked member throws.
        if (m_TPortPublicNumberEntry.m_DataRowId != Guid.Empty)
          throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
        return null; // only dummy entries dont have a parent
      }
      System.Threading.Monitor.Enter(parentMutex);
      return parentMutex;
    }

    internal virtual void MonitorExit(object mutex)
    {
      if (mutex == null) return; // Dummy entries have no parent; 
      System.Threading.Monitor.Exit(mutex);
    }
  }
}

namespace TorveRia.Proxies.InternalNumbers
{
  /// <summary>
  /// List of port links under one public number. Entries added through it get their parentEntry
  /// set, and asTEntryEnum packs them for the service with the parent's PublicNumberID.
  /// </summary>
  public class PortPublicNumberEntryCollection : SArrayList
  {
    private PublicNumberEntry parentEntry;
    internal InternalNumberEnum m_InternalNumberEnum;


    protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TESTMODULE1, typeof(PortPublicNumberEntryCollection));

    public PortPublicNumberEntryCollection()
    {
    }

    /// <summary>
    /// Wraps each transport row as an entry under the given enum. Add then sets its parentEntry and
    /// runs the DataRowId check.
    /// </summary>
    internal PortPublicNumberEntryCollection(PublicNumberEntry parentEntry, InternalNumberEnum m_InternalNumberEnum, TPortPublicNumberEnum.TPortPublicNumberEntry[] tEntries)
    {
      this.parentEntry = parentEntry;
      this.m_InternalNumberEnum = m_InternalNumberEnum;
      for (int i = 0; i < tEntries.Length; i++)
      {
        this.Add(new PortPublicNumberEntry(this.m_InternalNumberEnum,  tEntries[i]));
      }
    }

    protected virtual Int64 ProxyNumber
    {
      get
      {
        if (this.m_InternalNumberEnum == null)
          return 0;
        return this.m_InternalNumberEnum.ProxyNumber;
      }
    }

    //Indexer 
    public virtual PortPublicNumberEntry this[int Index]
    {
      get 
      {
        object mutex = MonitorEnter("this[int Index],Get");
        try
        {
          return (PortPublicNumberEntry)this.getItem(Index);
        }
        finally { MonitorExit(mutex); }
      }
      set 
      {
        object mutex = MonitorEnter("this[int Index],Set");
        try
        {
          this.setItem(Index, value);
          ((PortPublicNumberEntry)List[Index]).parentEntry = this.parentEntry;
        }
        finally { MonitorExit(mutex); }
      }
    }

    /// <summary>
    /// Builds the transport form of this list. Both live and removed rows get m_PublicNumberID set
    /// to the parent's current PublicNumberID and marked not null. Only live rows are checked, and
    /// the first null PortID or Hide throws. This method does not lock.
    /// </summary>
    internal virtual TPortPublicNumberEnum asTEntryEnum()
    {
      TPortPublicNumberEnum tEnum = new TPortPublicNumberEnum();

      tEnum.PortPublicNumbersEntries = new TPortPublicNumberEnum.TPortPublicNumberEntry[this.Count];
      tEnum.PortPublicNumbersDeletedEntries = new TPortPublicNumberEnum.TPortPublicNumberEntry[this.RemovedObjects.Count];

      for (int i = 0; i < this.Count; i++)
      {
        tEnum.PortPublicNumbersEntries[i] = this[i].TPortPublicNumbersEntry;
        tEnum.PortPublicNumbersEntries[i].m_PublicNumberID = this.parentEntry.PublicNumberID;
        tEnum.PortPublicNumbersEntries[i].m_PublicNumberID_Is_Null = false;
        this[i].ValidateNotNullMembers();
      }

      for (int i = 0; i < this.RemovedObjects.Count; i++)
      {
        tEnum.PortPublicNumbersDeletedEntries[i] = ((PortPublicNumberEntry)this.RemovedObjects[i]).TPortPublicNumbersEntry;
        tEnum.PortPublicNumbersDeletedEntries[i].m_PublicNumberID = this.parentEntry.PublicNumberID;
        tEnum.PortPublicNumbersDeletedEntries[i].m_PublicNumberID_Is_Null = false;
      }
      return tEnum;
    }

    //overide the remove
    public virtual void Remove(PortPublicNumberEntry entry)
    {
      object mutex = MonitorEnter("Remove");
      try
      {
        base.Remove(entry);
      }
      finally { MonitorExit(mutex); }
    }

    //overide the add
    public virtual void Add(PortPublicNumberEntry entry)
    {
      object mutex = MonitorEnter("Add");
      try
      {
        // With no parent, only entries whose DataRowId is Empty, such as clones or default-built
        // entries, may be added.
        if ((this.parentEntry  == null) && (entry.m_TPortPublicNumberEntry.m_DataRowId != Guid.Empty))
          throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");

        entry.parentEntry = this.parentEntry;
        base.Add(entry);
      }
      finally { MonitorExit(mutex); }
    }

    public virtual void CopyFrom(PortPublicNumberEntryCollection sourceCol)
    {
      //Copy collections
      object mutex = MonitorEnter("CopyFrom");
      try
      {
        // Adds clones, not the source entries. The clones are detached and have DataRowId Empty,
        // so they pass Add's check even when this collection has no parent.
        for (int i = 0; i < sourceCol.Count; i++)
        {
          this.Add(sourceCol[i].Clone());
        }
      }
      finally { MonitorExit(mutex); }
    }

    public virtual PortPublicNumberEntry GetObjectByPrimaryKey(System.Int32 EntryID)
    {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try
      {
        // The lookup key is the decimal text of EntryID, for example 42 becomes "42".
        string sIndex = "";
        sIndex += EntryID.ToString();
        return (PortPublicNumberEntry)GetObjectByKey(sIndex);
      }
      finally { MonitorExit(mutex); }
    }

    public virtual System.Boolean ContainsObjectByPrimaryKey(System.Int32 EntryID)
    {
      object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
      try
      {
        string sIndex = "";
        sIndex += EntryID.ToString();
        return ContainsObjectByKey(sIndex);
      }
      finally { MonitorExit(mutex); }
    }

    public virtual PortPublicNumberEntrySortableCollection CreateSortableFilterCollection()
    {
      object mutex = MonitorEnter("CreateSortableFilterCollection");
      try
      {
        return new PortPublicNumberEntrySortableCollection(this);
      }
      finally { MonitorExit(mutex); }
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      PortPublicNumberEntry dEntry = (PortPublicNumberEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      PortPublicNumberEntry sEntry = (PortPublicNumberEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }


    public virtual void Dispose()
    {
      object mutex = MonitorEnter("Dispose");
      try
      {
        // Clear runs while the enum reference is still set, so it still uses the same locking as
        // before; the references are dropped only afterwards.
        Clear();
        this.parentEntry = null;
        this.m_InternalNumberEnum = null;
      }
      finally { MonitorExit(mutex); }
    }

    internal override object MonitorEnter(string methodName)
    {
      // Unlike PortPublicNumberEntry, a collection without an enum just runs unlocked and never
      // throws.
      object parentMutex = this.m_InternalNumberEnum;

      if (parentMutex == null)
      {
        return null; 
      }
      System.Threading.Monitor.Enter(parentMutex);
      return parentMutex;
    }

    internal override void MonitorExit(object mutex)
    {
      if (mutex == null) return; 
      System.Threading.Monitor.Exit(mutex);
    }
  }
}
