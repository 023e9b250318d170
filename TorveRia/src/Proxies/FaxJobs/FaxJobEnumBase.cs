/*
 * Keeps a local, client-side copy of a remote list of fax jobs and keeps it in step with the
 * service. Every public member locks the enumerator object itself through MonitorEnter and
 * MonitorExit, so the entry collection, the cursor and the key lookups share one lock. Update and
 * Reload pack the current entries and the removed entries into a transport enum and send it
 * through a call context from GetCallContext. They then rebuild the collection from the reply,
 * reusing local entry objects by job ID through GetExistingEntry. The order-by list is fetched
 * from the service once and cached in a static field, and service failures are rethrown through
 * SSoapException.getException.
 */
using System;

using TorveRia.WSFaxJob;
using TorveRia.Data;
using System.Xml.Serialization;
using TorroTia.Misc;
using TorveRia.WCF;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Security;
using System.Threading;

namespace TorveRia.Proxies.FaxJobs
{
	abstract internal class FaxJobEnumBase : SWCFEnum<FaxJobEnumClient, IFaxJobEnum>
	{
		/// <summary>
		/// Created once in the constructor and never reassigned here; Update and Reload refresh its
		/// contents through UpdateList instead of replacing it.
		/// </summary>
		protected FaxJobPrimaryCollection objectList;

		/// <summary>
		/// Static, so one cached order-by list serves every instance of this class; it stays null
		/// until the first successful initOrderByList.
		/// </summary>
		protected static OrderByList _OrderByList = null;

		static protected TorroTia.Tracing.STraceInfo ClassTrace =
		   new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CONFIGDATACLIENTLIB, typeof(FaxJobEnum));

		public FaxJobEnumBase(LibManager libManager) : base(libManager)
		{
			// The cast ties this base class to FaxJobEnum: an instance of any other subclass fails
			// here with an InvalidCastException.
			objectList = new FaxJobPrimaryCollection((FaxJobEnum)this);
		}

		public virtual FaxJobPrimaryCollection PrimaryCollection
		{
			get
			{
				Object mutex = null;
				try
				{
					mutex = MonitorEnter("PrimaryCollection,Get");

					return objectList;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		/// <summary>
		/// Asks the service for the order-by list only while the static cache is null, then points
		/// the inherited orderByList field at the cached list.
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

						_OrderByList = new OrderByList(
							ctx.m_Client.getOrderByList());
					}
					finally
					{
						// The context is released whether or not the service call threw.
						if (ctx != null) ctx.Release();
					}
				}

				orderByList = _OrderByList;
			}
			catch (Exception ex)
			{
				throw SSoapException.getException(ex, ClassTrace, m_LibManager);
			}
		}

		public virtual FaxJobEntry GetCurrentObject()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("GetCurrentObject");

				// CurIdx of -1 means neither MoveFirst nor MoveNext has run; the two checks differ
				// only in their message, and any other index goes straight to the collection
				// indexer.
				if (CurIdx == -1 &&
					objectList.Count != 0)
				{
					throw new TorroTia.Exceptions.SBaseException(
						"Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
				}

				if (CurIdx == -1 &&
					objectList.Count == 0)
				{
					throw new TorroTia.Exceptions.SBaseException(
						"Enum not initialized. Enum contains no items.");
				}

				return (FaxJobEntry)objectList[CurIdx];
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Sends one entry to the service without holding the enumerator lock during the call. The service may
		/// change key fields, so the entry is taken out of the key dictionaries under its old keys
		/// and added back under its new ones.
		/// </summary>
		internal virtual void Update(FaxJobEntry entry, bool validateAndSave)
		{
			CallContext ctx = null;

			try
			{
				ctx = GetCallContext(false);

				TFaxJobEnum.TFaxJobEntry tEntry =
					entry.TFaxJobsEntry;

				// The service call runs before the lock is taken; the ref argument comes back
				// holding the entry as the service stored it.
				ctx.m_Client.updateEntry(ref tEntry, validateAndSave);

				Object mutex = null;
				try
				{
					mutex = MonitorEnter("Update,Entry");

					// Removal has to come before SetTransportObject so the entry is found under
					// its old keys; a failure in either dictionary step is ignored.
					try { PrimaryCollection.RemoveFromKeyDictionaries(entry); }
					catch (Exception) { }
					entry.SetTransportObject(tEntry);
					try { PrimaryCollection.AddToKeyDictionaries(entry); }
					catch (Exception) { }
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			catch (Exception ex)
			{
				throw SSoapException.getException(ex, ClassTrace, m_LibManager);
			}
			finally
			{
				if (ctx != null) ctx.Release();
			}
		}

		/// <summary>
		/// Resolves a returned transport entry in three steps: an entry already held under the same
		/// m_JobID is refreshed in place; otherwise the GetCustomExistingEntry hook may supply one;
		/// otherwise a new entry is built. The result is not added to any collection here.
		/// </summary>
		protected virtual FaxJobEntry GetExistingEntry(TFaxJobEnum.TFaxJobEntry tEntry)
		{
			Object mutex = null;

			try
			{
				mutex = MonitorEnter("GetExistingEntry");

				if (PrimaryCollection.ContainsObjectByPrimaryKey(
					tEntry.m_JobID))
				{
					FaxJobEntry entry =
						PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_JobID);
					entry.SetTransportObject(tEntry);

					return entry;
				}

				FaxJobEntry generalEntry =
					GetCustomExistingEntry(tEntry);

				if (generalEntry != null)
				{
					// A hook-supplied entry is taken out of the local collection before it is
					// refreshed and handed back to the caller.
					PrimaryCollection.RemoveFromLocalCollection
						(generalEntry, false);
					generalEntry.SetTransportObject(tEntry);
					return generalEntry;
				}

				return new FaxJobEntry((FaxJobEnum)this, tEntry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// This function is called to create and update entries when 
		/// updating a collection. 
		/// 
		/// Override this method to create entries of classes derived from FaxJobEntry
		/// for example for overriding of the virtual function 
		/// OperateOnTransportEntryItem.
		/// 
		/// Most important: 
		/// 
		/// THIS CREATING SHALL NOT ADD THE ENTRIES TO THE COLLECTIONS!!! 
		/// 
		/// If this functionality is used to change the inheritance of certain 
		/// remote entities at run time, you must first call 
		/// PrimaryCollection.RemoveFromLocalCollection 
		/// </summary>
		/// <param name="tEntry"></param>
		protected virtual FaxJobEntry GetCustomExistingEntry(TFaxJobEnum.TFaxJobEntry tEntry)
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("GetCustomExistingEntry");

				// The base hook always yields null, so without an override GetExistingEntry falls
				// through to creating a new entry.
				return null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Sends the whole list in one call. With 3 entries and 1 removed, the arrays hold 3 and 1
		/// items; if the reply holds 4 entries, the collection ends up with those 4.
		/// </summary>
		public virtual void Update()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("Update");

				CallContext ctx = null;

				try
				{
					ctx = GetCallContext(false);

					TFaxJobEnum tEnum = new TFaxJobEnum();

					tEnum.FaxJobsEntries = new TFaxJobEnum.TFaxJobEntry[objectList.Count];
					tEnum.FaxJobsDeletedEntries = new TFaxJobEnum.TFaxJobEntry[objectList.RemovedObjects.Count];

					for (int i = 0; i < objectList.Count; i++)
					{
						tEnum.FaxJobsEntries[i] =
							objectList[i].m_TFaxJobEntry;

						// Copies the entry's nested collections into its transport object before
						// it is sent.
						FaxJobEntry.fillTransportObjectsCollections
							(tEnum.FaxJobsEntries[i], objectList[i]);
					}

					for (int i = 0; i < objectList.RemovedObjects.Count; i++)
					{
						tEnum.FaxJobsDeletedEntries[i] =
							((FaxJobEntry)objectList.RemovedObjects[i]).m_TFaxJobEntry;
					}

					ctx.m_Client.updateEnum(ref tEnum);

					FaxJobPrimaryCollection newCol
						= new FaxJobPrimaryCollection((FaxJobEnum)this);

					for (int i = 0; i < tEnum.FaxJobsEntries.Length; i++)
					{
						// GetExistingEntry takes the same lock again; Monitor is reentrant, so
						// this does not block the thread that already holds it.
						newCol.Add(GetExistingEntry(tEnum.FaxJobsEntries[i]));
					}

					objectList.UpdateList(newCol);
					// Detaches the temporary collection from this enumerator once its contents
					// have been copied over.
					newCol.ownerEnum = null;
				}
				catch (Exception ex)
				{
					throw SSoapException.getException(ex, ClassTrace, m_LibManager);
				}
				finally
				{
					if (ctx != null) ctx.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Packs the entries exactly as Update does, but calls reloadEnum and then rebuilds the
		/// collection from the reply in the same way.
		/// </summary>
		public virtual void Reload()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("Reload");

				CallContext ctx = null;

				try
				{
					ctx = GetCallContext(false);

					TFaxJobEnum tEnum = new TFaxJobEnum();

					tEnum.FaxJobsEntries = new TFaxJobEnum.TFaxJobEntry[objectList.Count];
					tEnum.FaxJobsDeletedEntries = new TFaxJobEnum.TFaxJobEntry[objectList.RemovedObjects.Count];

					for (int i = 0; i < objectList.Count; i++)
					{
						tEnum.FaxJobsEntries[i] =
							objectList[i].m_TFaxJobEntry;

						FaxJobEntry.fillTransportObjectsCollections
							(tEnum.FaxJobsEntries[i], objectList[i]);
					}

					for (int i = 0; i < objectList.RemovedObjects.Count; i++)
					{
						tEnum.FaxJobsDeletedEntries[i] =
							((FaxJobEntry)objectList.RemovedObjects[i]).m_TFaxJobEntry;
					}

					FaxJobPrimaryCollection newCol
						= new FaxJobPrimaryCollection((FaxJobEnum)this);

					ctx.m_Client.reloadEnum(ref tEnum);

					for (int i = 0; i < tEnum.FaxJobsEntries.Length; i++)
					{
						newCol.Add(GetExistingEntry(tEnum.FaxJobsEntries[i]));
					}

					objectList.UpdateList(newCol);
					newCol.ownerEnum = null;
				}
				catch (Exception ex)
				{
					throw SSoapException.getException(ex, ClassTrace, m_LibManager);
				}
				finally
				{
					if (ctx != null) ctx.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public override int Count()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("Count");

				return objectList.Count;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public override void Clear()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("Clear");

				objectList.Clear();

				///Neccessary for enum exist test, does MoveFirst...
				CurIdx = -1;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual FaxJobEntry GetObjectByPrimaryKey(
			System.Int32 JobID)
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("GetObjectByPrimaryKey");

				// Uses the same lock as every other member, so the lookup cannot overlap a rebuild
				// in Update or Reload.
				return PrimaryCollection.GetObjectByPrimaryKey(JobID);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual TorveRia.Data.OrderByList GetOrderByList()
		{
			Object mutex = null;
			try
			{
				mutex = MonitorEnter("GetOrderByList");

				// Fills the static cache on the first call; the static field is returned, which is
				// the same list that orderByList now refers to.
				initOrderByList();
				return _OrderByList;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// The lock object is the enumerator itself, and methodName is not used here. Returning the
		/// locked object lets MonitorExit release exactly what was entered; if an exception comes
		/// before the assignment, mutex is still null and MonitorExit skips the exit.
		/// </summary>
		internal virtual Object MonitorEnter(string methodName)
		{
			Object mutex = (FaxJobEnum)this;
			if (mutex == null) return null;
			Monitor.Enter(mutex);
			return mutex;
		}

		internal virtual void MonitorExit(Object mutex)
		{
			if (mutex == null) return;
			Monitor.Exit(mutex);
		}
	}
}
