/*
 * Shared base for the phonebook enum proxy: it owns the local entry collection, the cursor CurIdx,
 * a static cache of the service's order-by list, and the bulk Update and Reload round trips. Entry
 * objects keep their identity across round trips. GetExistingEntry reuses the entry already held
 * under the returned primary key, or one supplied by the GetCustomExistingEntry hook, and creates
 * a new entry only when neither exists. Locking is on the instance itself through MonitorEnter and
 * MonitorExit, and since Monitor is reentrant, locked methods may call one another on one thread.
 * The constructor and several methods cast this to EditablePhonebookEnum, so every instance must
 * be one.
 */
using System;
using System.Net.Sockets;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Definitions;
using TorroTia.StaticMethods;
using TorroTia.Proxies;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSEditablePhonebook;

namespace TorveRia.Proxies.EditablePhonebook
{
  public abstract class EditablePhonebookEnumBase : TorveRia.WCF.SWCFEnum<WSEditablePhonebook.EditablePhonebookEnumClient,
                                                                                    WSEditablePhonebook.IEditablePhonebookEnum>
  {
    /// <summary>
    /// Static cache shared by all instances. It is filled on the first successful initOrderByList
    /// call and reused afterwards.
    /// </summary>
    protected static TorveRia.Data.OrderByList 
      _OrderByList=null;
    protected EditablePhonebookPrimaryCollection objectList;	
    /// <summary>
    /// One static trace source for the DataClient module, registered under the
    /// EditablePhonebookEnum type.
    /// </summary>
    protected static TorroTia.Tracing.STraceInfo ClassTrace 
      = new TorroTia.Tracing.STraceInfo( TorroTia.Tracing.TraceModules.DataClient, typeof( EditablePhonebookEnum) );

    #region CTor

    public EditablePhonebookEnumBase(LibManager libManager) : base(libManager) 
    { 
      // The cast throws InvalidCastException unless this object is an EditablePhonebookEnum.
      objectList = new EditablePhonebookPrimaryCollection( (TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum)this);
    }
    #endregion

    #region IEnumMethods
    /// <summary>
    /// get the collection
    /// </summary>
    public virtual EditablePhonebookPrimaryCollection PrimaryCollection
    {
      // The lock covers only reading the reference, and the returned collection is used afterwards
      // without it.
      get
      {
        object mutex = MonitorEnter("PrimaryCollection,Get");
        try
        {
          return objectList;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

     internal override void initOrderByList()
     {
       try
       {
         // Only the first successful call fetches from the service, and later calls reuse the
         // cached list.
         if (_OrderByList == null )
         {
           WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient, 
             WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context = null;

           try
           {
             context = GetCallContext(false);

             _OrderByList = new OrderByList(context.m_Client.getOrderByList());
           }
           finally
           {
             if (context != null)
               context.Release();
           }
         }
         // The instance's orderByList is assigned on every call, including cache hits.
         orderByList = _OrderByList;
       }
       catch(Exception ex)
       {
         // A failed fetch leaves the cache null, so the next call tries the service again.
         throw SSoapException.getException(ex, ClassTrace, m_LibManager);
       }
     }

    public virtual EditablePhonebookEntry GetCurrentObject()
    {
      object mutex = MonitorEnter("GetCurrentObject");
  
      try
      {
        // For example, an empty list with CurIdx -1 gets the "contains no items" message, and a
        // non-empty one asks for MoveFirst or MoveNext. Otherwise CurIdx is used as it is, and the
        // as cast yields null for an element of another type.
        if (this.CurIdx == -1 && objectList.Count > 0)
            throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
    
        if (this.CurIdx == -1 && objectList.Count == 0)
            throw new SBaseException("Enum not initialized. Enum contains no items.");

        return objectList[CurIdx] as EditablePhonebookEntry;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Takes no lock of its own. The service may change the entry's keys, so the entry leaves the
    /// key dictionaries before SetTransportObject and rejoins them after it. Failures in either
    /// dictionary step are ignored.
    /// </summary>
    internal virtual void Update(EditablePhonebookEntry entry, bool validateAndSave)
    {
      
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
        WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);

        WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry entryTrans = entry.TEditablePhonebookEntry;

        context.m_Client.updateEntry(ref entryTrans, validateAndSave);

        try
        {
          PrimaryCollection.RemoveFromKeyDictionaries(entry);
        }
        catch(Exception)
        {}
        
        entry.SetTransportObject(entryTrans);

        try
        {
          PrimaryCollection.AddToKeyDictionaries(entry);
        }
        catch(Exception)
        {}
        
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace, m_LibManager);
      }
      finally
      {
        if(context != null)
          context.Release();
      }

    }

    /// <summary>
    /// An entry already held under tEntry.m_EntryID is refreshed in place and returned, so
    /// references callers hold to it stay current.
    /// </summary>
    protected virtual EditablePhonebookEntry GetExistingEntry(WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry tEntry)
    {
      
      object mutex = MonitorEnter("GetExistingEntry");
  
      try
      {
        if(this.PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_EntryID ))
        {
          EditablePhonebookEntry entry = 
            this.PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_EntryID );
          entry.SetTransportObject(tEntry);
          return entry;
        }
        else
        {
          // A match from the hook is removed from the local collection before its data is
          // refreshed, and the caller then adds the returned entry to its own list.
          EditablePhonebookEntry entry = GetCustomExistingEntry( tEntry );

          if( entry != null )
          {
            this.PrimaryCollection.RemoveFromLocalCollection(entry,false);
            entry.SetTransportObject(tEntry);
            return entry;
          }

          // No match anywhere, so a new entry is built around tEntry.
          return new EditablePhonebookEntry((TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum)this,tEntry);
        }
      }
      finally
      {
        MonitorExit(mutex);
      }
    
    }

    /// <summary>
    /// Always returns null in this class, so only primary-key matches are reused unless a subclass
    /// overrides it.
    /// </summary>
    protected virtual EditablePhonebookEntry GetCustomExistingEntry(WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry tEntry)
    {
      object mutex = MonitorEnter("GetCustomExistingEntry");

      try
      {
          return null;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Sends the whole local state to the service, current entries plus removed ones, then rebuilds
    /// the list from the service's reply.
    /// </summary>
    public virtual void Update()
    {
      object mutex = MonitorEnter("Update");
  
      try
      {
        WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
          WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
          = null;
        
        try
        {
          
          context = GetCallContext(false);
          
          WSEditablePhonebook.TEditablePhonebookEnum tEnum 
            = new WSEditablePhonebook.TEditablePhonebookEnum();

          // The arrays are sized from the current and removed counts: with 3 entries and 1 removal
          // they hold 3 and 1 elements.
          tEnum.EditablePhonebookEntries 
            = new WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[this.objectList.Count];

          tEnum.EditablePhonebookDeletedEntries 
            = new WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[this.objectList.RemovedObjects.Count];

          for(int i = 0 ; i < this.objectList.Count ; i++)
          {
            tEnum.EditablePhonebookEntries[i] 
              = ((EditablePhonebookEntry)this.objectList[i]).m_TEditablePhonebookEntry;

            EditablePhonebookEntryBase.fillTransportObjectsCollections( tEnum.EditablePhonebookEntries[i] , this.objectList[i] );

          }
          
          for(int j = 0 ; j < this.objectList.RemovedObjects.Count ; j++)
          {
            tEnum.EditablePhonebookDeletedEntries[j] 
              = ((EditablePhonebookEntry)this.objectList.RemovedObjects[j]).m_TEditablePhonebookEntry;
          }
          
          // tEnum is passed by ref, so after this call its entry array is the service's reply, not
          // the array built above.
          context.m_Client.updateEnum(ref tEnum);

          EditablePhonebookPrimaryCollection tempList 
            = new EditablePhonebookPrimaryCollection((EditablePhonebookEnum)this);

          // GetExistingEntry reuses held entries by primary key, so returned entries that were
          // already loaded keep their object identity in the rebuilt list.
          for(int i = 0 ; i < tEnum.EditablePhonebookEntries.Length ; i++)
          {
            tempList.Add(GetExistingEntry(tEnum.EditablePhonebookEntries[i]));
          }

          // The temporary list is handed to UpdateList and then detached from this enum by nulling
          // its owner.
          this.objectList.UpdateList(tempList);
          tempList.ownerEnum = null;
        }
        catch(Exception ex)
        {
          throw SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if(context != null)
            context.Release();
        }
      }
      finally
      {
        MonitorExit(mutex);
      }

    }
    /// <summary>
    /// Same round trip as Update, with the same current and removed entries sent, but it calls
    /// reloadEnum instead of updateEnum.
    /// </summary>
    public virtual void Reload()
    {
      object mutex = MonitorEnter("Reload");
  
      try
      {
        WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
          WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
          = null;
        
        try
        {

          context = GetCallContext(false);

          WSEditablePhonebook.TEditablePhonebookEnum tEnum 
            = new WSEditablePhonebook.TEditablePhonebookEnum();

          tEnum.EditablePhonebookEntries 
            = new WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[this.objectList.Count];

          tEnum.EditablePhonebookDeletedEntries 
            = new WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry[this.objectList.RemovedObjects.Count];

          
          for(int i = 0 ; i < this.objectList.Count ; i++)
          {
            tEnum.EditablePhonebookEntries[i] 
              = ((EditablePhonebookEntry)this.objectList[i]).m_TEditablePhonebookEntry;
            
            EditablePhonebookEntryBase.fillTransportObjectsCollections( tEnum.EditablePhonebookEntries[i] , this.objectList[i] );
          }
          
          for(int j = 0 ; j < this.objectList.RemovedObjects.Count ; j++)
          {
            tEnum.EditablePhonebookDeletedEntries[j] 
              = ((EditablePhonebookEntry)this.objectList.RemovedObjects[j]).m_TEditablePhonebookEntry;
          }

          EditablePhonebookPrimaryCollection tempList 
            = new EditablePhonebookPrimaryCollection((EditablePhonebookEnum)this);

          context.m_Client.reloadEnum(ref tEnum);

          for(int i = 0 ; i < tEnum.EditablePhonebookEntries.Length ; i++)
          {
            tempList.Add(GetExistingEntry(tEnum.EditablePhonebookEntries[i]));
          }

          this.objectList.UpdateList(tempList);
          tempList.ownerEnum = null;
        }
        catch(Exception ex)
        {
          throw SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
          if(context != null)
            context.Release();
        }
      }
      finally
      {
        MonitorExit(mutex);
      }

    }

    public override int Count() 
    { 
      object mutex = MonitorEnter("Count");
      
      try
      {
        return this.objectList.Count;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Clears only the local collection and resets the cursor, while EditablePhonebookEnum
    /// overrides this to clear the server side too.
    /// </summary>
    public override void Clear()
    {
      object mutex = MonitorEnter("Clear");
  
      try
      {
        this.objectList.Clear();
        CurIdx = -1;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Delegates to the collection's primary-key lookup under the instance lock.
    /// </summary>
    public virtual EditablePhonebookEntry GetObjectByPrimaryKey(int EntryID)
    {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
  
      try
      {
        return PrimaryCollection.GetObjectByPrimaryKey(EntryID);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    /// <summary>
    /// Returns the static cache, filling it on first use, and a failed fetch throws from
    /// initOrderByList.
    /// </summary>
    public virtual TorveRia.Data.OrderByList GetOrderByList()
    {
      object mutex = MonitorEnter("GetOrderByList");
  
      try
      {
        initOrderByList();
        return _OrderByList;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    #endregion

    
    /// <summary>
    /// Locks on this instance, so any other code that locks the same object shares this lock.
    /// </summary>
    internal virtual object MonitorEnter(string methodName)
    {
      object mutex = (TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum)this;
      if( mutex == null ) return null;
      System.Threading.Monitor.Enter(mutex);
  
      return mutex;
    }

    /// <summary>
    /// Must pair with MonitorEnter on the same thread, and each caller here does so in a finally
    /// block.
    /// </summary>
    internal virtual void MonitorExit( object mutex)
    {
      if( mutex == null ) return;
      System.Threading.Monitor.Exit(mutex);
  
    }
  }
    

}
