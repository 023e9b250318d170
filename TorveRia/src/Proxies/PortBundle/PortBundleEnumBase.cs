/*
 * Keeps a local list of port bundle entries in step with a remote service, and serializes access
 * by locking on the enum instance itself. Count, GetCurrentObject and GetObjectByPrimaryKey read
 * only the local PortBundlePrimaryCollection. Update, Reload, getValueLists and initOrderByList
 * borrow a call context, call the service, and release the context in a finally block. Update and
 * Reload send the current and removed entries, then rebuild the list from the reply through
 * GetExistingEntry. Service failures are rethrown through SSoapException.getException.
 */
using System;
using System.Threading;
using TorveRia.Data;
using TorveRia.WCF;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.WSPortBundle;
using TPortBundleEnum = TorveRia.WSPortBundle.TPortBundleEnum;
using TPortBundleEntry = TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry;
namespace TorveRia.Proxies.PortBundle
{
    public abstract class PortBundleEnumBase : SWCFEnum<PortBundleEnumClient, IPortBundleEnum>
    {
		/// <summary>
		/// The field is static, so one order-by list is shared by every instance; initOrderByList
		/// fills it on first use, and later calls reuse it without a service call.
		/// </summary>
		protected static OrderByList _OrderByList = null;
        protected  static STraceInfo ClassTrace=new STraceInfo(TraceModules.SProxyLibModule,typeof(PortBundleEnum));
        /// <summary>
        /// Created once in the constructor and refreshed in place through UpdateList, so the
        /// reference returned by PrimaryCollection stays the same across Update and Reload.
        /// </summary>
        protected  PortBundlePrimaryCollection objectList;
		public PortBundleEnumBase(LibManager libManager) : base(libManager) {
			objectList=new PortBundlePrimaryCollection((PortBundleEnum)this);
		}
        public virtual PortBundlePrimaryCollection PrimaryCollection {
            get {
                object mutex = MonitorEnter("PrimaryCollection,Get");
                try {
                    return objectList;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
		internal override void initOrderByList(){
			try{
				// If getOrderByList throws, the field stays null and the next call asks the
				// service again.
				if (_OrderByList==null) {
					TorveRia.WCF.SWCFProxy<PortBundleEnumClient, TorveRia.WSPortBundle.IPortBundleEnum>.CallContext ctx = null;
					try {
						ctx = GetCallContext(false);
						_OrderByList = new OrderByList(ctx.m_Client.getOrderByList());
					}
					finally {
						if (ctx != null) { ctx.Release(); }
					}
				}
				base.orderByList = _OrderByList;
			}
			catch(Exception ex) {
				throw SSoapException.getException(ex, ClassTrace, m_LibManager);
			}
		}

		
        public virtual PortBundleEntry GetCurrentObject() {
            object mutex = MonitorEnter("GetCurrentObject");
            try {
				// CurIdx is -1 until the enum is moved and again after Clear; both checks throw
				// and differ only in their message, so index -1 is never used.
				if (CurIdx==-1 && objectList.Count>0) throw new SBaseException ("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
				if (CurIdx==-1 && objectList.Count==0) throw new SBaseException ("Enum not initialized. Enum contains no items.");
                return  objectList[CurIdx];
            }
            finally {
                MonitorExit(mutex);
            }

        }
        /// <summary>
        /// updateEntry takes the transport object by ref, so the entry's data may come back
        /// changed. The entry is therefore taken out of the key dictionaries, given the returned
        /// object, and added back, which keeps key lookups in step. Re-indexing errors are ignored,
        /// while service errors are wrapped.
        /// </summary>
        internal virtual void Update(PortBundleEntry entry, bool validateAndSave) {
			TorveRia.WCF.SWCFProxy<PortBundleEnumClient, TorveRia.WSPortBundle.IPortBundleEnum>.CallContext ctx=null;
			try {
				ctx=GetCallContext(false);
				TPortBundleEntry tEntry = entry.TPortBundleEntry;
				ctx.m_Client.updateEntry(ref tEntry, validateAndSave);
				try {
					PrimaryCollection.RemoveFromKeyDictionaries(entry);
				}
				catch (Exception) {}
                entry.SetTransportObject(tEntry);
                try {
                   PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception) { }
				return;
			}
			catch(Exception ex){
				throw SSoapException.getException(ex, ClassTrace, m_LibManager);
			}
			finally {
				if (ctx!=null) { ctx.Release(); }
			}
        }
        /// <summary>
        /// Maps one transport object from a reply onto an entry. It prefers the entry already held
        /// under the same PortBundleID, then a match from GetCustomExistingEntry, then a new entry.
        /// For example, if the list holds ID 7 and the reply carries ID 7, the same object comes
        /// back with new data, so references held by callers stay live.
        /// </summary>
        protected virtual PortBundleEntry GetExistingEntry(TPortBundleEntry tEntry) {
            object mutex = MonitorEnter("GetExistingEntry");
            try {
                if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_PortBundleID)) {
                    PortBundleEntry foundEntry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_PortBundleID);
                    foundEntry.SetTransportObject(tEntry);
                    return foundEntry;
                }
                PortBundleEntry foundCustomEntry = GetCustomExistingEntry(tEntry);
                if (foundCustomEntry != null) {
                    PrimaryCollection.RemoveFromLocalCollection(foundCustomEntry, false);
                    foundCustomEntry.SetTransportObject(tEntry);
                    return foundCustomEntry;
                }
                return new PortBundleEntry((PortBundleEnum)this, tEntry);
            }
            finally {
                MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Override point for matching a reply entry that has no primary-key match; this version
        /// always returns null, so GetExistingEntry creates a new entry.
        /// </summary>
        protected virtual PortBundleEntry GetCustomExistingEntry(TPortBundleEntry tEntry) {
            object mutex = MonitorEnter("GetCustomExistingEntry");
            try {
                return null;
            }
            finally {
                MonitorExit(mutex);
            }
        }
        public virtual void Update() {
            object mutex = MonitorEnter("Update");
            try {
                TorveRia.WCF.SWCFProxy<PortBundleEnumClient, TorveRia.WSPortBundle.IPortBundleEnum>.CallContext ctx=null;
                try {
                    ctx=GetCallContext(false);
                    TPortBundleEnum tEnum=new TPortBundleEnum();
                    // The request carries every current entry plus every entry in RemovedObjects,
                    // so changes and deletions reach the service in one call.
                    tEnum.PortBundleEntries=new TPortBundleEntry[this.objectList.Count];
                    tEnum.PortBundleDeletedEntries = new TPortBundleEntry[this.objectList.RemovedObjects.Count];
                    for (int i=0; i<this.objectList.Count; i++){
                        tEnum.PortBundleEntries[i] = this.objectList[i].m_TPortBundleEntry;
                        PortBundleEntryBase.fillTransportObjectsCollections(tEnum.PortBundleEntries[i], this.objectList[i]);
                    }
                    for (int i = 0; i < this.objectList.RemovedObjects.Count; i++) {
                        tEnum.PortBundleDeletedEntries[i] = ((PortBundleEntry)this.objectList.RemovedObjects[i]).m_TPortBundleEntry;
                    }
                    // tEnum is passed by ref, so afterwards PortBundleEntries holds the service's
                    // version of the list, which the loop below turns back into entries.
                    ctx.m_Client.updateEnum(ref tEnum);
                    PortBundlePrimaryCollection resultColl = new PortBundlePrimaryCollection((PortBundleEnum)this);
	                for (int i = 0; i < tEnum.PortBundleEntries.Length; i++) {
						resultColl.Add(GetExistingEntry(tEnum.PortBundleEntries[i]));
					}
					// The rebuilt entries go into the existing collection rather than replacing
					// objectList; ownerEnum on the temporary collection is then cleared so it
					// stops referring to this enum.
					this.objectList.UpdateList(resultColl);
					resultColl.ownerEnum=null;
					return;
                }
                catch(Exception ex){
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally {
                    if (ctx!=null) { ctx.Release(); }
                }
            }
            finally {
                MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Sends the same request as Update but through reloadEnum, then rebuilds the list from the
        /// reply in the same way.
        /// </summary>
        public virtual void Reload() {
            object mutex = MonitorEnter("Reload");
            try {
                TorveRia.WCF.SWCFProxy<PortBundleEnumClient, TorveRia.WSPortBundle.IPortBundleEnum>.CallContext ctx=null;
                try {
                    ctx=GetCallContext(false);
					TPortBundleEnum tEnum=new TPortBundleEnum();
					tEnum.PortBundleEntries=new TPortBundleEntry[this.objectList.Count];
                    tEnum.PortBundleDeletedEntries = new TPortBundleEntry[this.objectList.RemovedObjects.Count];
                    for (int i=0; i<this.objectList.Count; i++){
						tEnum.PortBundleEntries[i] = this.objectList[i].m_TPortBundleEntry;
                        PortBundleEntryBase.fillTransportObjectsCollections(tEnum.PortBundleEntries[i], this.objectList[i]);
					}
                    for (int i = 0; i < this.objectList.RemovedObjects.Count; i++) {
                        tEnum.PortBundleDeletedEntries[i] = ((PortBundleEntry)this.objectList.RemovedObjects[i]).m_TPortBundleEntry;
                    }
                    PortBundlePrimaryCollection resultColl = new PortBundlePrimaryCollection((PortBundleEnum)this);
					ctx.m_Client.reloadEnum(ref tEnum);
	                for (int i = 0; i < tEnum.PortBundleEntries.Length; i++) {
						resultColl.Add(GetExistingEntry(tEnum.PortBundleEntries[i]));
					}
					this.objectList.UpdateList(resultColl);
					resultColl.ownerEnum=null;
					return;
                }
                catch(Exception ex){
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally {
                    if (ctx!=null) { ctx.Release(); }
                }
            }
            finally {
                MonitorExit(mutex);
            }
        }
        public override int Count() {
            object mutex = MonitorEnter("Count");
            try {
                return objectList.Count;
            }
            finally {
                MonitorExit(mutex);
            }
        }
        public override void Clear() {
            object mutex = MonitorEnter("Clear");
            try {
                objectList.Clear();
                // With CurIdx back at -1, GetCurrentObject throws until the enum is moved again.
                CurIdx=-1;
            }
            finally {
                MonitorExit(mutex);
            }
        }

        
        public virtual PortBundleEntry GetObjectByPrimaryKey(int PortBundleID) {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try {
                return this.PrimaryCollection.GetObjectByPrimaryKey(PortBundleID);
            }
            finally {
                MonitorExit(mutex);
            }
        }
	
		/// <summary>
		/// Fills the shared cache if needed; every instance gets back the same list object.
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
            object mutex = MonitorEnter("getValueLists");
            try {
				TorveRia.WCF.SWCFProxy<PortBundleEnumClient, TorveRia.WSPortBundle.IPortBundleEnum>.CallContext ctx=null;
				try {
					ctx=GetCallContext(false);
					// The ValueLists value is sent to the service as its unsigned integer form.
					TValueList[] tColl =  ctx.m_Client.getValueLists((uint)valueLists);
					return new ValueListCollection(tColl);
				}
				catch(Exception ex){
					throw SSoapException.getException(ex, ClassTrace, m_LibManager);
				}
				finally {
					if (ctx!=null) { ctx.Release(); }
				}
            }
            finally {
                MonitorExit(mutex);
            }
		}

        /// <summary>
        /// Locks on the enum instance, the same object PortBundleLineOutNumReplEntry locks on
        /// through its owning enum, so enum and entry calls serialize together. Monitor is
        /// re-entrant, so Update can reach PrimaryCollection and GetExistingEntry while already
        /// holding the lock.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = (PortBundleEnum)this;
            if (mutex == null) return null;
            Monitor.Enter(mutex);
           
            return mutex;
        }

        internal virtual void MonitorExit(object mutex) {
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }
    }
}
