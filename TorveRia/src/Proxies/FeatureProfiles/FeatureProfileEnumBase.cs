/*
 * Wraps a WCF enum service for feature profile entries, holding them in a
 * FeatureProfilePrimaryCollection and guarding public members with a monitor on the instance.
 * Update and Reload pack every current entry and every removed entry into a TFeatureProfileEnum
 * and send it by reference. They then rebuild the local list from the entries the service returns,
 * reusing entry objects already held under the same primary key. The order-by list is fetched once
 * and cached in a static field shared by all instances. Exceptions from service calls are rethrown
 * through SSoapException.getException with ClassTrace and the library manager.
 */
using System;
using System.Threading;
using System.ServiceModel;
using TorveRia;
using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSFeatureProfile;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FeatureProfiles
{
	///<summary>
	///<para>Represents a FeatureProfileEnumBase.</para>
	///<para>FeatureProfileEnumBase enumerates instances of</para>
	///<para>
	///<see cref="FeatureProfileEntry"/></para>
	///</summary>
	///<seealso cref="FeatureProfileEnum"/>
	public abstract class FeatureProfileEnumBase : SWCFEnum<FeatureProfileEnumClient, IFeatureProfileEnum>
	{
		/// <summary>
		///Creates a  new instance of the FeatureProfileEnum
		/// </summary>
		public FeatureProfileEnumBase(LibManager libManager)
			: base((LibManager)libManager)
		{
            // The cast requires the runtime type to be FeatureProfileEnum or a subclass; otherwise
            // it throws InvalidCastException during construction.
            objectList = new FeatureProfilePrimaryCollection((FeatureProfileEnum)this);
		}

		/// <summary>
		/// provides access to this wrapper's <see cref="FeatureProfilePrimaryCollection"/>
		/// </summary>
		public virtual FeatureProfilePrimaryCollection PrimaryCollection
		{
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
        protected FeatureProfilePrimaryCollection objectList;

        /// <summary>
        /// Calls the service only while the static cache is null, so later instances reuse the
        /// first result. The call context is released in finally whether or not getOrderByList
        /// throws, and the cached list is then copied into the instance's orderByList.
        /// </summary>
        internal override void initOrderByList()
        {
            try
            {
                if (_OrderByList == null)
                {
                    SWCFProxy< FeatureProfileEnumClient, IFeatureProfileEnum>.CallContext callContext = null;
                    try
                    {
                        callContext = GetCallContext(false);        
                        _OrderByList = new OrderByList(callContext.m_Client.getOrderByList());
                    }
                    finally
                    {
                        if (callContext != null)
                            callContext.Release();
                    }
                }

                orderByList = _OrderByList;
            }
            catch (Exception e)
            {        
                 throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

		/// <summary>
		/// Static, so every instance shares one cached order-by list.
		/// </summary>
		protected static OrderByList _OrderByList = null;
		
        /// <summary>
        /// Returns the current <see cref="FeatureProfileEntry"/>
        /// </summary>
        /// <seealso cref="FeatureProfileEntry"/>
		public virtual FeatureProfileEntry GetCurrentObject()
		{
			object mutex = MonitorEnter("GetCurrentObject");

			try
			{
				// CurIdx stays -1 until the enum is positioned. The two messages tell apart an
				// unpositioned enum with items from an empty one: with 3 items and CurIdx -1, the
				// caller is told to invoke MoveFirst or MoveNext.
				if (CurIdx == -1 && objectList.Count > 0)
				{
					throw new SBaseException("Enum not initialized. Invoke MoveFirst or MoveNext before invoke GetCurrentObject");
				}
				else if (CurIdx == -1 && objectList.Count == 0)
				{
					throw new SBaseException("Enum not initialized. Enum contains no items.");
				}
				return objectList[CurIdx];
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Sends one entry to the service and applies the returned transport object locally.
		/// </summary>
		internal virtual void Update(FeatureProfileEntry entry, bool validateAndSave)
		{
			SWCFProxy< FeatureProfileEnumClient, IFeatureProfileEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);
				TFeatureProfileEnum.TFeatureProfileEntry tent = entry.TFeatureProfileEntry;
				callContext.m_Client.updateEntry(ref tent, validateAndSave);
				try
				{
					// The entry is taken out of the key dictionaries before its values change and
					// put back afterwards, so lookups use the keys the service returned.
					// Exceptions from either step are discarded and do not fail the update.
					PrimaryCollection.RemoveFromKeyDictionaries(entry);
				}
				catch
				{}
				entry.SetTransportObject(tent);
				try
				{
					PrimaryCollection.AddToKeyDictionaries(entry);
				}
				catch
				{}
			}
			catch (Exception e)
			{        
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callContext != null)
					callContext.Release();
			}
		}

		/// <summary>
		/// Resolves a returned transport object to an entry instance, in three steps. It first
		/// refreshes the entry already held under that FeatureProfileID, then tries the
		/// GetCustomExistingEntry hook, and only then creates a new entry bound to this enum.
		/// Reusing instances keeps references held by callers valid after Update or Reload.
		/// </summary>
		protected virtual FeatureProfileEntry GetExistingEntry(TFeatureProfileEnum.TFeatureProfileEntry tEntry)
		{
			object mutex = MonitorEnter("GetExistingEntry");
			try
			{
				if (PrimaryCollection.ContainsObjectByPrimaryKey(tEntry.m_FeatureProfileID))
				{
					FeatureProfileEntry foent = PrimaryCollection.GetObjectByPrimaryKey(tEntry.m_FeatureProfileID);
					foent.SetTransportObject(tEntry);
					return foent;
				}
				FeatureProfileEntry custent = GetCustomExistingEntry(tEntry);
				if (custent != null)
				{
					// An entry found by the hook is removed from the local collection first; the
					// caller adds it again to the rebuilt list.
					PrimaryCollection.RemoveFromLocalCollection((object)custent, false);
					custent.SetTransportObject(tEntry);
					return custent;
				}
				return new FeatureProfileEntry((FeatureProfileEnum)this, tEntry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Hook for subclasses to match entries by something other than the primary key; here it
		/// always returns null, so no custom match happens.
		/// </summary>
		protected virtual FeatureProfileEntry GetCustomExistingEntry(TFeatureProfileEnum.TFeatureProfileEntry tEntry)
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
        /// <para>Persist all <see cref="FeatureProfileEntry"/> contained  in this FeatureProfileEnum.</para> 
        /// </summary>
        /// <seealso cref="FeatureProfileEntry"/>
		public virtual void Update()
		{
			object mutex = MonitorEnter("Update");

			try
			{
				SWCFProxy< FeatureProfileEnumClient, IFeatureProfileEnum>.CallContext callContext = null;

				try
				{
					callContext = GetCallContext(false);
					TFeatureProfileEnum tEnum = new TFeatureProfileEnum();
					// Both arrays are sized from the current list and its RemovedObjects, so each
					// local entry and each removal has one slot.
					tEnum.FeatureProfileEntries = new TFeatureProfileEnum.TFeatureProfileEntry[objectList.Count];
					tEnum.FeatureProfileDeletedEntries = new TFeatureProfileEnum.TFeatureProfileEntry[objectList.RemovedObjects.Count];

					for (int i = 0; i < objectList.Count; i++)
					{
						tEnum.FeatureProfileEntries[i] = objectList[i].m_TFeatureProfileEntry;
						// Copies each entry's dependent collections into its transport object
						// before sending.
						FeatureProfileEntryBase.fillTransportObjectsCollections(tEnum.FeatureProfileEntries[i], (FeatureProfileEntry)(objectList[i]));
					}
					for (int i = 0; i < objectList.RemovedObjects.Count; i++)
					{
						tEnum.FeatureProfileDeletedEntries[i] = ((FeatureProfileEntry)objectList.RemovedObjects[i]).m_TFeatureProfileEntry;
					}

					// The service can replace tEnum, so the loop below reads the returned array,
					// whose length can differ from the local count.
					callContext.m_Client.updateEnum(ref tEnum);

					FeatureProfilePrimaryCollection updatedEntries = new FeatureProfilePrimaryCollection((FeatureProfileEnum)this);
					for (int i = 0; i < tEnum.FeatureProfileEntries.Length; i++)
					{
						updatedEntries.Add(GetExistingEntry(tEnum.FeatureProfileEntries[i]));
					}
					// UpdateList merges the rebuilt collection into objectList rather than
					// replacing the field, so references to PrimaryCollection stay valid.
					objectList.UpdateList(updatedEntries);
					// Detaches the temporary collection from this enum once its entries are
					// merged.
					updatedEntries.ownerEnum = null;
				}
				catch (Exception e)
				{        
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
				}
				finally
				{
					if (callContext != null)
						callContext.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

        /// <summary>
        /// <para>Reloads all <see cref="FeatureProfileEntry"/> contained in this FeatureProfileEnum.</para> 
        /// </summary>
        /// <seealso cref="FeatureProfileEntry"/>
		public virtual void Reload()
		{
			object mutex = MonitorEnter("Reload");

			try
			{
				SWCFProxy< FeatureProfileEnumClient, IFeatureProfileEnum>.CallContext callContext = null;

				try
				{
					callContext = GetCallContext(false);

					TFeatureProfileEnum tEnum = new TFeatureProfileEnum();
					tEnum.FeatureProfileEntries = new TFeatureProfileEnum.TFeatureProfileEntry[objectList.Count];
					tEnum.FeatureProfileDeletedEntries = new TFeatureProfileEnum.TFeatureProfileEntry[objectList.RemovedObjects.Count];

					for (int i = 0; i < objectList.Count; i++)
					{
						tEnum.FeatureProfileEntries[i] = objectList[i].m_TFeatureProfileEntry;
						FeatureProfileEntryBase.fillTransportObjectsCollections(tEnum.FeatureProfileEntries[i], (FeatureProfileEntry)(objectList[i]));
					}
					for (int i = 0; i < objectList.RemovedObjects.Count; i++)
					{
						tEnum.FeatureProfileDeletedEntries[i] = ((FeatureProfileEntry)objectList.RemovedObjects[i]).m_TFeatureProfileEntry;
					}

					FeatureProfilePrimaryCollection updatedEntries = new FeatureProfilePrimaryCollection((FeatureProfileEnum)this);
					// Same round trip as Update, but asks the service to reload rather than
					// persist.
					callContext.m_Client.reloadEnum(ref tEnum);
					for (int i = 0; i < tEnum.FeatureProfileEntries.Length; i++)
					{
						updatedEntries.Add(GetExistingEntry(tEnum.FeatureProfileEntries[i]));
					}
					objectList.UpdateList(updatedEntries);
					updatedEntries.ownerEnum = null;
				}
				catch (Exception e)
				{        
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
				}
				finally
				{
					if (callContext != null)
						callContext.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}

		}

        /// <summary>
        /// Returns the number of <see cref="FeatureProfileEntry"/> contained in this FeatureProfileEnum.
        /// </summary>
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

        /// <summary>
        /// Clears all objects of the enum.
        /// Requires
        ///  a new enum request
        /// </summary>
        public override void Clear()
        {
            object mutex = MonitorEnter("Clear");
            try
            {
                objectList.Clear();
                // Resetting CurIdx makes GetCurrentObject report an unpositioned enum until the
                // enum is positioned again.
                this.CurIdx = -1;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Get an object by its primary key.
        /// Returns null if no object was found by the
        /// given primary key.
        /// <param name="FeatureProfileID">FeatureProfileID</param>
        /// <returns><see cref="FeatureProfileEntry"/></returns>
        /// </summary>
		public virtual FeatureProfileEntry GetObjectByPrimaryKey(int FeatureProfileID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				return this.PrimaryCollection.GetObjectByPrimaryKey(FeatureProfileID);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}        

		/// <summary>
		/// Get <see cref="OrderByList"/> containing all orderable objects
		/// </summary>
		public virtual OrderByList GetOrderByList()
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
		/// <summary>
		/// Locks on the instance itself. Monitor is re-entrant, so members that take the lock can
		/// call other locked members, as Update does through GetExistingEntry and
		/// PrimaryCollection. The returned object must be passed to MonitorExit.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			if (this == null) return null;
			Monitor.Enter(this);
			return this;
		}
		/// <summary>
		/// A null mutex is skipped, pairing with MonitorEnter's null return.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			Monitor.Exit(mutex);
		}

		/// <summary>
		/// Passed to SSoapException.getException so wrapped errors are traced under this class.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDS_CLIENT, typeof(FeatureProfileEnum));
	}
}
