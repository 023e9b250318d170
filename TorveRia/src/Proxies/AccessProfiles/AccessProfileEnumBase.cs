/*
 * Keeps a client-side list of access profile entries and keeps it in step with a server through a
 * WCF client. Most members lock on the instance through MonitorEnter and MonitorExit. Update and
 * Reload pack the current entries and the removed entries into one transport object, send it by
 * ref, and then rebuild the local list from what comes back. That rebuild reuses existing entry
 * objects matched by ProfileID. The order-by list is fetched once and cached in a static field
 * that all instances share.
 */
#pragma warning disable
using System;
using TorroTia.Tracing;
using TorveRia.WCF;
using TorroTia.Data;
using TorveRia.Data;
using TorroTia.Exceptions;
using TorveRia.WSAccessProfile;
using TorveRia.Proxies.AccessProfiles;

namespace TorveRia.Proxies.AccessProfiles
{
	public abstract class AccessProfileEnumBase : SWCFEnum<TorveRia.WSAccessProfile.AccessProfileEnumClient, TorveRia.WSAccessProfile.IAccessProfileEnum>
	{
		/// <summary>
		/// Holds the live entries in order, plus RemovedObjects, which Update and Reload send to
		/// the server as deletions.
		/// </summary>
		protected AccessProfilePrimaryCollection objectList;

	#region Constructors
		public AccessProfileEnumBase(LibManager libManager)
		: base(libManager)
		{
			// The cast requires the runtime type to be AccessProfileEnum; any other subclass makes
			// this throw InvalidCastException.
			objectList = new AccessProfilePrimaryCollection((AccessProfileEnum)this);
		}
	#endregion

	#region Properties

		public virtual AccessProfilePrimaryCollection PrimaryCollection
		{
			get
			{
				// The lock only covers reading the field; callers then use the returned collection
				// outside it.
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
		#endregion

	#region Methods
		/// <summary>
		/// Calls the server only while the static cache is null, then copies the cached list into
		/// the instance field orderByList.
		/// </summary>
		internal override void initOrderByList()
		{
			try 
			{
				if (_OrderByList == null)
				{
					CallContext	cc = null;
					try
					{
						cc = GetCallContext(false);
						_OrderByList = new OrderByList(cc.m_Client.getOrderByList());
					}
					finally
					{
						if (cc != null)
						{
							// Releasing in finally returns the call context even when
							// getOrderByList throws.
							cc.Release();
						}
					}
				}
				orderByList = _OrderByList;
			} 
			catch (Exception ex) 
			{ 
				// Every failure, including one from GetCallContext, is rethrown as the wrapped
				// exception, with m_LibManager supplying the credentials.
				throw SSoapException.getException(ex, ClassTrace, (TorroTia.Security.IIpPbxUserCredentials)m_LibManager);
			}
		}

		// Static and constants data members
		protected static OrderByList _OrderByList = null;
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SW_CDS_CLIENT_LIB, typeof(AccessProfileEnum));

		public virtual AccessProfileEntry GetCurrentObject()
		{
			object mutex = MonitorEnter("GetCurrentObject");
			try
			{
				// A CurIdx of -1 means MoveFirst or MoveNext has not positioned the cursor; the
				// two messages tell an empty enum apart from one that was never moved.
				if (CurIdx == -1 && objectList.Count > 0)
					throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
				if (CurIdx == -1 && objectList.Count == 0)
					throw new SBaseException("Enum not initialized. Enum contains no items.");
				return objectList[CurIdx];
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		//Update one entry

		internal virtual void Update(AccessProfileEntry entry, bool validateAndSave)
		{
			CallContext	cc = null;
			try
			{
				cc = GetCallContext(false);
				TAccessProfileEnum.TAccessProfileEntry tEntry = entry.TAccessProfileEntry;
				// tEntry is passed by ref, so after this call it holds the entry data the server
				// returned.
				cc.m_Client.updateEntry(ref tEntry, validateAndSave);
				try
				{
					// Removal runs while the entry still carries its old transport data, and
					// re-adding runs after SetTransportObject, so the key dictionaries index the
					// entry under the returned values; errors in either step are ignored.
					PrimaryCollection.RemoveFromKeyDictionaries(entry);
				}
				catch (Exception) { }
	
				entry.SetTransportObject(tEntry);

				try
				{
					PrimaryCollection.AddToKeyDictionaries(entry);
				}
				catch (Exception) { }
			}
			catch (Exception ex)
			{
				throw SSoapException.getException(ex, ClassTrace, (TorroTia.Security.IIpPbxUserCredentials)m_LibManager);
			}
			finally
			{
				if (cc != null)
				{
					cc.Release();
				}
			}
		}

		protected virtual AccessProfileEntry GetExistingEntry(TAccessProfileEnum.TAccessProfileEntry tEntry)
		{
			object mutex = MonitorEnter("GetExistingEntry");
			try
			{
				// Reusing the already listed object and refreshing its data keeps references that
				// callers hold to it valid.
				if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_ProfileID))
				{
					AccessProfileEntry retEntry = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_ProfileID);
					retEntry.SetTransportObject(tEntry);
					return retEntry;
				}

				AccessProfileEntry existEntry = this.GetCustomExistingEntry(tEntry);
				if (existEntry != null)
				{
					// A match found by the hook is taken out of the local collection before it is
					// reused.
					PrimaryCollection.RemoveFromLocalCollection(existEntry, false);

					existEntry.SetTransportObject(tEntry);
					return existEntry;
				}

				return new AccessProfileEntry((AccessProfileEnum)this, tEntry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Hook that always returns null here; an override can return a further entry to reuse.
		/// </summary>
		protected virtual AccessProfileEntry GetCustomExistingEntry(TAccessProfileEnum.TAccessProfileEntry tEntry)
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

		public virtual void Update()
		{
			object mutex = MonitorEnter("Update");
			try
			{
				CallContext	cc = null;
				try 
				{
					cc = GetCallContext(false);
					TAccessProfileEnum tEnum = new TAccessProfileEnum();
					// The arrays are sized from the current state: with 3 entries and 1 removed
					// object, they have lengths 3 and 1.
					tEnum.AccessProfileEntries = new TAccessProfileEnum.TAccessProfileEntry[objectList.Count];
					tEnum.AccessProfileDeletedEntries = new TAccessProfileEnum.TAccessProfileEntry[objectList.RemovedObjects.Count];
					for (int lcv = 0; lcv < objectList.Count; lcv ++)
					{
						tEnum.AccessProfileEntries[lcv] = objectList[lcv].m_TAccessProfileEntry;
						// Copies the entry's related collections into its transport object before
						// sending.
						AccessProfileEntryBase.fillTransportObjectsCollections(tEnum.AccessProfileEntries[lcv], objectList[lcv]);
					}
					for (int lcv = 0; lcv < objectList.RemovedObjects.Count; lcv ++)
					{
						tEnum.AccessProfileDeletedEntries[lcv] = ((AccessProfileEntry)objectList.RemovedObjects[lcv]).m_TAccessProfileEntry;
					}

					cc.m_Client.updateEnum(ref tEnum);
					
					AccessProfilePrimaryCollection lst = new AccessProfilePrimaryCollection((AccessProfileEnum)this);
					// The loop walks the array the server returned, so the new list can differ in
					// length from the one sent.
					for (int lcv = 0; lcv < tEnum.AccessProfileEntries.Length; lcv ++)
					{
						lst.Add(this.GetExistingEntry(tEnum.AccessProfileEntries[lcv]));
					}
					// The temporary list is merged into objectList, and its ownerEnum is then
					// cleared so it no longer points at this enum.
					objectList.UpdateList (lst); 
					lst.ownerEnum = null;
				}
				catch (Exception ex) 
				{
					throw SSoapException.getException(ex, ClassTrace, (TorroTia.Security.IIpPbxUserCredentials)m_LibManager);
				}
				finally
				{
					if (cc != null)
					{
						cc.Release();
					}
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void Reload()
		{
			object mutex = MonitorEnter("Reload");
			try
			{
				CallContext	cc = null;
				try 
				{					
					cc = GetCallContext(false);
					TAccessProfileEnum tEnum = new TAccessProfileEnum();
					tEnum.AccessProfileEntries = new TAccessProfileEnum.TAccessProfileEntry[objectList.Count];
					tEnum.AccessProfileDeletedEntries = new TAccessProfileEnum.TAccessProfileEntry[objectList.RemovedObjects.Count];
					for (int lcv = 0; lcv < objectList.Count; lcv ++)
					{
						tEnum.AccessProfileEntries[lcv] = objectList[lcv].m_TAccessProfileEntry;
						AccessProfileEntryBase.fillTransportObjectsCollections(tEnum.AccessProfileEntries[lcv], objectList[lcv]);
					}
					for (int lcv = 0; lcv < objectList.RemovedObjects.Count; lcv ++)
					{
						tEnum.AccessProfileDeletedEntries[lcv] = ((AccessProfileEntry)objectList.RemovedObjects[lcv]).m_TAccessProfileEntry;
					}
					
					AccessProfilePrimaryCollection lst = new AccessProfilePrimaryCollection((AccessProfileEnum)this);
					
					// Same round trip as Update, but it calls reloadEnum; the new list is created
					// before the call and filled after it.
					cc.m_Client.reloadEnum(ref tEnum);
					for (int lcv = 0; lcv < tEnum.AccessProfileEntries.Length; lcv ++)
					{
						lst.Add(this.GetExistingEntry(tEnum.AccessProfileEntries[lcv]));
					}

					objectList.UpdateList (lst);
					lst.ownerEnum = null;
				}
				catch (Exception ex) 
				{
					throw SSoapException.getException(ex, ClassTrace, (TorroTia.Security.IIpPbxUserCredentials)m_LibManager);
				}
				finally
				{
					if (cc != null)
					{
						cc.Release();
					}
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
				return objectList.Count;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public override void Clear()
		{
			object mutex = MonitorEnter("Clear");
			try
			{
				objectList.Clear();			
				// Resetting the cursor makes GetCurrentObject throw until the cursor is moved
				// again.
				CurIdx = -1;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		// Extra functions

		public virtual AccessProfileEntry GetObjectByPrimaryKey(System.Int32 ProfileID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				return PrimaryCollection.GetObjectByPrimaryKey(ProfileID);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		#endregion

		#region Overridden
		public virtual OrderByList GetOrderByList()
		{
			object mutex = MonitorEnter("GetOrderByList");
			try
			{
				initOrderByList();
				// Returns the shared static list, not the instance field.
				return _OrderByList;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		#endregion

		#region Monitor Methods

		internal virtual object MonitorEnter(string methodName)
		{
			// The lock object is the instance itself. Monitor is reentrant, so nested guarded
			// calls on one thread do not deadlock, for example Update calling GetExistingEntry,
			// which reads PrimaryCollection.
			object mutex = (AccessProfileEnum)this;
			if (mutex != null)
			{
				System.Threading.Monitor.Enter(mutex);
				return mutex;
			}
			return null;
		}

		internal virtual void MonitorExit(object mutex)
		{
			// The null check matches the null that MonitorEnter can return.
			if (mutex != null)
				System.Threading.Monitor.Exit(mutex);
		}
		#endregion
	}
}
