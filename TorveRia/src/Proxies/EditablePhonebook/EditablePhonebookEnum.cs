/*
 * Client-side proxy for the editable phonebook service: it calls the service through WCF call
 * contexts and keeps the fetched entries in the inherited objectList. Most remote methods share
 * one pattern. GetCallContext(false) obtains a context, the call goes through context.m_Client,
 * and any exception is turned into the exception returned by SSoapException.getException and
 * rethrown. A finally block then releases the context. ExecuteFilter, AddEditablePhoneBookEntry
 * and Clear hold the instance lock from MonitorEnter, while the simple queries, Find and Delete
 * take no lock. ExecuteFilter always clears the local list first, and that clear may also clear
 * the server-side enum.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorroTia.Tracing;

using TorroTia.Exceptions;
using TorroTia.Definitions;
using TorveRia.Data;

namespace TorveRia.Proxies.EditablePhonebook
{
  public class EditablePhonebookEnum:EditablePhonebookEnumBase
  {

	  /// <summary>
	  /// Service path handed to the base class through the m_BaseUrl override below.
	  /// </summary>
	  private static string ms_BaseURL = "ConfigDataStore/CEditablePhonebookEnumImpl"; 
    
      /// <summary>
      /// Both pool sizes are static, so one setting is shared by every instance. They start at 0
      /// and can change only through the static properties below.
      /// </summary>
      private	 static int	m_PoolMaxSize     = 0;
      private	 static int	m_PoolMinSize     = 0;

      protected  override string   m_BaseUrl { get { return ms_BaseURL; } }



    #region CTor & ConnectionManagement

    /// <summary>
    /// The public constructor passes a null LibManager to the base. Code inside the assembly can
    /// supply one through the internal constructor.
    /// </summary>
    public EditablePhonebookEnum() : base(null) {}

    internal EditablePhonebookEnum(LibManager libManager) : base(libManager) {}

    
    /// <summary>
    /// Factory hook called by the base class, which builds the generated service client for the
    /// binding and address it is given.
    /// </summary>
    protected override WSEditablePhonebook.EditablePhonebookEnumClient CreateClient(
      Binding  binding, 
      EndpointAddress  endpointAdrress)
    {
      return new WSEditablePhonebook.EditablePhonebookEnumClient(binding, endpointAdrress);
    }

    public static int PoolMaxSize
    {
      get { return m_PoolMaxSize; }
      set { m_PoolMaxSize = value;}
    }

    public static int PoolMinSize
    {
      get { return m_PoolMinSize; }
      set { m_PoolMinSize = value;}
    }
    
    /// <summary>
    /// A plain Ping call whose exceptions go straight to the caller, with no conversion here.
    /// </summary>
    protected override void PingService(TorveRia.WSEditablePhonebook.EditablePhonebookEnumClient client)
    {
      client.Ping();
    }
    /// <summary>
    /// On any failure, getException is called but its result is not thrown. The error is traced and
    /// LibManager.MinRequestTimeout is returned, so this method never throws on a failed service
    /// call.
    /// </summary>
    protected override System.TimeSpan GetServerRequestTimeout(TorveRia.WSEditablePhonebook.EditablePhonebookEnumClient client)
    {
      
      try
      {
        return client.GetServerRequestTimeOut();
      }
      catch(Exception ex)
      {
        TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
        ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
        return LibManager.MinRequestTimeout;
      }

    }
    #endregion
    /// <summary>
    /// Wraps the service's array of version strings in an SStringList.
    /// </summary>
    public  SStringList GetSupportedClientVersions()
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
                    WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        // If GetCallContext itself throws, context stays null and the finally block skips Release.
        context = GetCallContext(false);
        string[] versions = context.m_Client.GetSupportedClientVersions();
        SStringList retVal = new SStringList(versions);
        return retVal;
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace, m_LibManager);
      }
      finally
      {
        // Release runs on success and on failure alike, so every context obtained is handed back.
        if(context != null)
          context.Release();
      }

    }
    
    public int GetCurrentUserID()
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
                    WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        // The id is whatever the service reports for the current caller, with no local caching.
        int userID = context.m_Client.GetCurrentUserID();
        return userID;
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
    public string GetCurrentUserName()
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
                    WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        string userName = null;
        // The service returns the name through an out parameter, which stays null if the service
        // sets nothing.
        context.m_Client.GetCurrentUserName(out userName);
        return userName;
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
    /// Returns normally only if the service's CheckVersion call succeeds, and any failure surfaces
    /// as the converted exception.
    /// </summary>
    public  void CheckVersion()
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
                    WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        context.m_Client.CheckVersion();
        return;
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
    /// The role check is done entirely by the service, and each call makes a new round trip.
    /// </summary>
    public bool HasRole(WSEditablePhonebook.BuildInRoles eRole)
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient, WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context
        = null;

      try
      {
        context = GetCallContext(false);
        return context.m_Client.HasRole(eRole);
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace,m_LibManager);
      }
      finally
      {
        if(context != null)
          context.Release();
      }
    }
    public  SStringList GetPossibleIpPbxUserNames()
    {
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient, 
                    WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        // Candidate IpPbx user names come back as an array and are wrapped in a new SStringList.
        return new SStringList(context.m_Client.GetPossibleIpPbxUserNames());
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace,m_LibManager);
      }
      finally
      {
        if(context != null)
          context.Release();
      }

    }
    
    #region IEnum Member
    
     /// <summary>
     /// Overridden to do nothing, so the collection and cursor are left as they are.
     /// </summary>
     public override void FreeForReuse()
    {
      return;
    }

    /// <summary>
    /// Replaces the local list with the service's entries for EntryID, all under the instance lock.
    /// </summary>
    public void ExecuteFilter(int EntryID) 
    {
      object mutex = MonitorEnter("ExecuteFilter");
      
      try
      {
        WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
          WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
          = null;
        
        try
        {
          // Clear runs first, so if getEnum then fails the list stays empty and CurIdx is -1.
          // Clear re-enters the same lock, which Monitor allows on the owning thread.
          Clear();
          context = GetCallContext(false);
          WSEditablePhonebook.TEditablePhonebookEnum ret = context.m_Client.getEnum(EntryID);
          foreach(WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry tEntry in ret.EditablePhonebookEntries)
          {
            // Each transport entry is wrapped in a new EditablePhonebookEntry owned by this enum
            // and appended in the order the service returned.
            this.objectList.Add(new EditablePhonebookEntry(this, tEntry));
          }
        }
        catch(Exception ex)
        {
          throw SSoapException.getException(ex, ClassTrace,m_LibManager);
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
    /// Same flow as ExecuteFilter(int), but it fetches every entry through getEnumAll.
    /// </summary>
    public void ExecuteFilter() 
    {
      object mutex = MonitorEnter("ExecuteFilter");
      
      try
      {
        WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
          WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
          = null;
        
        try
        {
          Clear();
          context = GetCallContext(false);
          WSEditablePhonebook.TEditablePhonebookEnum ret = context.m_Client.getEnumAll();
          foreach(WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry tEntry in ret.EditablePhonebookEntries)
          {
            this.objectList.Add(new EditablePhonebookEntry(this, tEntry));
          }
        }
        catch(Exception ex)
        {
          throw SSoapException.getException(ex, ClassTrace,m_LibManager);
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
    #endregion

     /// <summary>
     /// The entry's transport object is sent by ref, so values the service fills in are written
     /// back into entry through SetTransportObject. The entry is not added to objectList here.
     /// </summary>
     public void AddEditablePhoneBookEntry(EditablePhonebookEntry entry)
     {
       object mutex = MonitorEnter("AddEditablePhoneBookEntry");
       
       try
       {
         WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
           WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
           = null;
         
         try
         {
           
           context = GetCallContext(false);

           WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry tEntry =
             entry.TEditablePhonebookEntry;

           context.m_Client.addEditablePhoneBookEntry(ref tEntry);

           entry.SetTransportObject(tEntry);
         }
         catch(Exception ex)
         {
           throw SSoapException.getException(ex, ClassTrace,m_LibManager);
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
     /// The four ref parameters are sent and then overwritten by the service's reply, while rszName
     /// is input only. No instance lock is taken and the local list is untouched.
     /// </summary>
     public void FindEditablePhoneBookEntry(ref string rszNumber, ref string rszSearchNumber, ref string rszDesc, ref int rEntryId, string rszName)
     {
       
      WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
        WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        context.m_Client.findEditablePhoneBookEntry(ref rszNumber, ref rszSearchNumber, ref rszDesc, ref rEntryId, rszName);
        return;
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace,m_LibManager);
      }
      finally
      {
        if(context != null)
          context.Release();
      }

     }
     /// <summary>
     /// Deletes by id on the server only, so a matching entry already in objectList stays there.
     /// </summary>
     public void DeleteEditablePhoneBookEntry(int EntryID)
     {
       WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
        WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context 
        = null;
      
      try
      {
        context = GetCallContext(false);
        context.m_Client.deleteEditablePhoneBookEntry(EntryID);
        return;
      }
      catch(Exception ex)
      {
        throw SSoapException.getException(ex, ClassTrace,m_LibManager);
      }
      finally
      {
        if(context != null)
          context.Release();
      }

     }

    #region Collectiveness 
    
    /// <summary>
    /// Also clears the server-side enum, identified by the first non-empty m_DataRowId among
    /// current entries or, failing that, among removed ones.
    /// </summary>
    public override void Clear()
    {
      object mutex = MonitorEnter("Clear");
      
      try
      {

        Guid enumId=Guid.Empty;

        // PrimaryCollection re-enters the lock already held here.
        foreach (EditablePhonebookEntry entry in PrimaryCollection)
        {
          if (entry.m_TEditablePhonebookEntry.m_DataRowId != Guid.Empty)
          {
            enumId = entry.m_TEditablePhonebookEntry.m_DataRowId;
            break;
          }
        }
  
        // Removed entries are searched only when no current entry carried a row id.
        if (enumId.Equals(Guid.Empty))
        {
          foreach (EditablePhonebookEntry entry in PrimaryCollection.RemovedObjects)
          {
            if (entry.m_TEditablePhonebookEntry.m_DataRowId != Guid.Empty)
            {
              enumId = entry.m_TEditablePhonebookEntry.m_DataRowId;
              break;
            }
          }
        }

        try
        {
          // With no row id found, for example on a list that was never filled, the remote call is
          // skipped.
          if(!enumId.Equals(Guid.Empty))
          {
            WCF.SWCFProxy<WSEditablePhonebook.EditablePhonebookEnumClient,
              WSEditablePhonebook.IEditablePhonebookEnum>.CallContext context = null;

            try
            {
              context = GetCallContext(false);
      
              context.m_Client.Clear(enumId);
            }
            finally
            {
              if(context != null)
                context.Release();
            }
          }
        }
        catch(Exception ex)
        {
          // A remote failure is only traced as a warning, so the local clear below still runs.
          ClassTrace.TraceWarning("Remote Clear of InternalNumberEnum failed: "+ex.Message);
        }

        
        // The local collection and cursor are reset whether or not the remote Clear succeeded.
        objectList.ClearLocalCollection();
      
        CurIdx = -1;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

  /// <summary>
  /// Detaches the collection from this enum by nulling its owner. No lock is taken and no call
  /// context is touched.
  /// </summary>
  public override void Dispose()
  {
    this.objectList.ownerEnum = null;
  }

	#endregion
  } // end of class EditablePhonebookEnum
} // end of namespace
