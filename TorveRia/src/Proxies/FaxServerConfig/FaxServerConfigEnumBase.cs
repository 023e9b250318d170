/*
 * Keeps a local list of fax server configuration entries in step with a remote service reached
 * through a WCF client. Most public members hold this instance's monitor through
 * MonitorEnter/MonitorExit. Each remote call takes a CallContext from GetCallContext(false) and
 * releases it in a finally block. Update and Reload pack the live and removed entries into one
 * transport enum and pass it by ref. They then rebuild the local list from the returned entries
 * through GetExistingEntry, which reuses entry objects already held for the same ServerID.
 * Exceptions from the remote calls are rethrown through SSoapException.getException.
 */
using System;
using System.Threading;
using TorveRia.WCF;
using TorveRia.WSFaxServerConfig;
using TorroTia.Tracing;
using TorveRia.Data;
using TorroTia.Exceptions;
namespace TorveRia.Proxies.FaxServerConfig
{
  internal abstract class FaxServerConfigEnumBase:SWCFEnum<FaxServerConfigEnumClient,IFaxServerConfigEnum> 
        {
         /// <summary>
         /// Created in the constructor and owned by this enum; Update, Reload and Clear change its
         /// contents but never replace it.
         /// </summary>
         protected FaxServerConfigPrimaryCollection objectList;
         /// <summary>
         /// Static, so one order-by list is fetched once and then shared by every instance of this
         /// enum type.
         /// </summary>
         protected static OrderByList _OrderByList = null;
         protected  static STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_SERVICE, typeof(FaxServerConfigEnum));
         public FaxServerConfigEnumBase(LibManager libManager):base(libManager)        
            {
            // The cast requires the runtime object to be a FaxServerConfigEnum or a type derived
            // from it.
            objectList = new FaxServerConfigPrimaryCollection((FaxServerConfigEnum)this);
            }

        public virtual FaxServerConfigPrimaryCollection PrimaryCollection
        {
         get
          {
              object __lockObject = MonitorEnter("PrimaryCollection,Get");
              try
              {
               return (objectList);
              }
              finally
              {
                 MonitorExit(__lockObject);
              }
          }
        }

         /// <summary>
         /// Calls the service only while the shared static list is still null, then copies it into
         /// the base class's instance field.
         /// </summary>
         internal override void initOrderByList()
        {
           try
           {
           if (_OrderByList == null)
             {
               CallContext ctx = null;
               try
               {
               ctx = GetCallContext(false);
               _OrderByList=new OrderByList(ctx.m_Client.getOrderByList());
               }
               finally
               {
               if(ctx!=null) ctx.Release();
               }
            }
            orderByList = _OrderByList;
           }
           catch(Exception e){throw SSoapException.getException(e,ClassTrace,m_LibManager);}
        }

		public virtual FaxServerConfigEntry GetCurrentObject() 
		{
		object __lockObject = MonitorEnter("GetCurrentObject");
		try
		{
			// CurIdx -1 means nothing is selected yet; the two checks give different messages for
			// an unpositioned enum and an empty one.
			if(CurIdx == -1 && objectList.Count > 0)
				 throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
			if(CurIdx == -1 && objectList.Count == 0)
				 throw new SBaseException("Enum not initialized. Enum contains no items.");
			 return objectList[CurIdx];
		}
		finally
		{
		   MonitorExit(__lockObject);
		}
		}
		
		/// <summary>
		/// Sends a single entry by ref, so values returned by the service replace the entry's
		/// transport object.
		/// </summary>
		internal virtual void Update(FaxServerConfigEntry entry,bool validateAndSave)
		{
		  CallContext ctx=null;
		  try
		  {
		  ctx = GetCallContext(false);
	        TFaxServerConfigEnum.TFaxServerConfigEntry newTransportEntry=entry.TFaxServerConfigEntry;
	        ctx.m_Client.updateEntry(ref newTransportEntry,validateAndSave);
	        // The entry is taken out of the key dictionaries before its transport object changes
	        // and put back afterwards. This keeps the indexes keyed on the new values; errors from
	        // either step are ignored.
	        try{PrimaryCollection.RemoveFromKeyDictionaries(entry);}catch(Exception){}
	        entry.SetTransportObject(newTransportEntry);	 
	        try{PrimaryCollection.AddToKeyDictionaries(entry);}catch(Exception){}
		  }
		  catch(Exception e){throw SSoapException.getException(e,ClassTrace,m_LibManager);}
		  finally
		  {
		   if(ctx!=null) ctx.Release();
		  }
		}
		/// <summary>
		/// Tries three ways in turn: an entry already stored under the returned ServerID, then the
		/// custom hook, then a new entry. Reusing objects keeps references held by callers pointing
		/// at refreshed data.
		/// </summary>
		protected virtual FaxServerConfigEntry GetExistingEntry(TFaxServerConfigEnum.TFaxServerConfigEntry tEntry)
		{
		 object __lockObject = MonitorEnter("GetExistingEntry");
		 try
		 {
		    if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_ServerID)) 
		    {
		    FaxServerConfigEntry existingEntry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_ServerID);
			existingEntry.SetTransportObject(tEntry);
		    return existingEntry;  
		    }	 
		    //try to find an existing entry in custom implementation
		    FaxServerConfigEntry customExistingEntry = GetCustomExistingEntry(tEntry);
		    if(customExistingEntry!=null)
		    {
		    // The matched entry is removed from the local collection so that the caller can add it
		    // again.
		    PrimaryCollection.RemoveFromLocalCollection(customExistingEntry,false);
	        customExistingEntry.SetTransportObject(tEntry);
	        return customExistingEntry;
		    }
		    return new FaxServerConfigEntry((FaxServerConfigEnum)this,tEntry);
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }		
		}

		/// <summary>
		/// Hook for derived classes; here it matches nothing, so only the primary-key lookup or a
		/// new entry apply.
		/// </summary>
		protected virtual FaxServerConfigEntry GetCustomExistingEntry(TFaxServerConfigEnum.TFaxServerConfigEntry tEntry)
		{
		 object __lockObject = MonitorEnter("GetCustomExistingEntry");
		 try
		 {
			return null;
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }
		}
		
		public virtual void Update()
		{
		object __lockObject = MonitorEnter("Update");
		try
		{
		CallContext ctx = null;
		try
		{
		 ctx = GetCallContext(false);
		
		TFaxServerConfigEnum ente = new TFaxServerConfigEnum();
		// Both arrays are sized exactly to the current live and removed counts; for example, 3
		// live and 1 removed give arrays of length 3 and 1.
		ente.FaxServerConfigEntries = new TFaxServerConfigEnum.TFaxServerConfigEntry[objectList.Count];
		ente.FaxServerConfigDeletedEntries=new TFaxServerConfigEnum.TFaxServerConfigEntry[objectList.RemovedObjects.Count];
		for(int __i=0;__i<objectList.Count;__i++) 
		 {
		  ente.FaxServerConfigEntries[__i] = ((FaxServerConfigEntry)objectList[__i]).m_TFaxServerConfigEntry;
		  // Copies the entry's dependent collections into its transport object so that they are
		  // sent with it.
		  FaxServerConfigEntryBase.fillTransportObjectsCollections(ente.FaxServerConfigEntries[__i],(FaxServerConfigEntry)objectList[__i]);
		  }
		for(int __i=0;__i<objectList.RemovedObjects.Count;__i++) 
		 {
		  ente.FaxServerConfigDeletedEntries[__i] = ((FaxServerConfigEntry)objectList.RemovedObjects[__i]).m_TFaxServerConfigEntry; 
		  }
		
		 // Passed by ref: the loop below reads the array the service returns, whose length can
		 // differ from what was sent.
		 ctx.m_Client.updateEnum(ref ente);	
		 
		 FaxServerConfigPrimaryCollection tmpCol = new FaxServerConfigPrimaryCollection((FaxServerConfigEnum)this);
		 for(int i = 0;i<ente.FaxServerConfigEntries.Length;i++) 
		  {
		   tmpCol.Add(GetExistingEntry(ente.FaxServerConfigEntries[i]));
		  }
		 	
		 // Replaces the list contents with the rebuilt entries. Clearing ownerEnum then detaches
		 // the temporary collection from this enum.
		 objectList.UpdateList(tmpCol);
		 tmpCol.ownerEnum=null;		 
		}
		catch(Exception e){throw SSoapException.getException(e,ClassTrace,m_LibManager);}
		finally
		{
		   if(ctx!=null) ctx.Release();
		}
		}
		finally
		{
		 MonitorExit(__lockObject);
		}		
		}
		
		public virtual void Reload()
		{
		object __lockObject = MonitorEnter("Reload");
		try
		{
		CallContext ctx = null;
		try
		{
		 ctx = GetCallContext(false);
		 
		TFaxServerConfigEnum ente = new TFaxServerConfigEnum();
		ente.FaxServerConfigEntries = new TFaxServerConfigEnum.TFaxServerConfigEntry[objectList.Count];
		ente.FaxServerConfigDeletedEntries=new TFaxServerConfigEnum.TFaxServerConfigEntry[objectList.RemovedObjects.Count];
		for(int __i=0;__i<objectList.Count;__i++) 
		 {
		  ente.FaxServerConfigEntries[__i] = ((FaxServerConfigEntry)objectList[__i]).m_TFaxServerConfigEntry;
		  FaxServerConfigEntryBase.fillTransportObjectsCollections(ente.FaxServerConfigEntries[__i],(FaxServerConfigEntry)objectList[__i]);
		 }
		 for(int __i=0;__i<objectList.RemovedObjects.Count;__i++) 
		 {
		  ente.FaxServerConfigDeletedEntries[__i] =((FaxServerConfigEntry)objectList.RemovedObjects[__i]).m_TFaxServerConfigEntry; 
		 }
		 // Same packing as Update, but the service is asked to reload instead of save.
		 FaxServerConfigPrimaryCollection tmpCol = new FaxServerConfigPrimaryCollection((FaxServerConfigEnum)this);
		 ctx.m_Client.reloadEnum(ref ente);
		 for(int i = 0;i<ente.FaxServerConfigEntries.Length;i++) 
		 {
		  tmpCol.Add(GetExistingEntry(ente.FaxServerConfigEntries[i])); 
		  }
		 
		 objectList.UpdateList(tmpCol);
		 tmpCol.ownerEnum=null;
		 
		}
		catch(Exception e){throw SSoapException.getException(e,ClassTrace,m_LibManager);}
		finally
		{
		   if(ctx!=null) ctx.Release();
		}

		}
		finally
		{
		 MonitorExit(__lockObject);
		}		
		}

		public override int Count()
 		{
		 object __lockObject = MonitorEnter("Count");
		 try
		 {
		   return objectList.Count;
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }
		}
 		
		public override void Clear()
		{
		 object __lockObject = MonitorEnter("Clear");
		 try
		 {
		   objectList.Clear();
		   // Resets the cursor so that GetCurrentObject reports the enum as uninitialized.
		   CurIdx = -1;
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }
		}

		public virtual FaxServerConfigEntry GetObjectByPrimaryKey(Int32  ServerID)
		{
		 object __lockObject = MonitorEnter("GetObjectByPrimaryKey");
		 try
		 {
		   return PrimaryCollection.GetObjectByPrimaryKey(ServerID);
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }
		}
		public virtual OrderByList GetOrderByList()
		{
		 object __lockObject = MonitorEnter("GetOrderByList");
		 try
		 {
		   // Ensures the shared list is loaded, then returns the static field rather than the
		   // instance copy.
		   initOrderByList();
		 return _OrderByList;
		 }
		 finally
		 {
		   MonitorExit(__lockObject);
		 }
		}
		public virtual ValueListCollection getValueLists(TorveRia.Proxies.FaxServerConfig.ValueLists valueLists)
		{
		 object __lockObject = MonitorEnter("getValueLists");
		 try
		 {
		 CallContext ctx = null;
		 try
		 {
		 ctx = GetCallContext(false);
		 // The ValueLists enum value is sent as a uint selector.
		 return new ValueListCollection(ctx.m_Client.getValueLists((uint)valueLists));
		 }
		 catch(Exception e){throw SSoapException.getException(e,ClassTrace,m_LibManager);}
		 finally
		 {
		 if(ctx!=null) ctx.Release();
		 }
		}
		finally
		{
		   MonitorExit(__lockObject);
		}		
		}
        /// <summary>
        /// Locks on the enum instance itself. Because Monitor is reentrant, nested calls on the
        /// same thread, such as Update calling GetExistingEntry and PrimaryCollection, do not
        /// block.
        /// </summary>
        internal virtual Object MonitorEnter(string methodName) 
		{
	       Object _lockObject=(FaxServerConfigEnum)this;
	        if(_lockObject==null)
	        {
	          return null;
	        }
	        else
	        {
		      Monitor.Enter(_lockObject);
		      return _lockObject;
	        }
		}
		/// <summary>
		/// Accepts the null that MonitorEnter can return, so every MonitorEnter/MonitorExit pair
		/// stays balanced.
		/// </summary>
		internal virtual void MonitorExit(Object mutex) 
		{
		  if(mutex==null)
		   {
		    return;
		   }
		   else
		   {
		    Monitor.Exit(mutex);
		   }
		}


		}
}
