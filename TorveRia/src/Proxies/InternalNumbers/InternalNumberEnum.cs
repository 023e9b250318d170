/*
 * Client proxy for the internal-number service at the relative path
 * ConfigDataStore/CInternalNumberEnumImpl. Nearly every method follows one pattern: get a call
 * context from GetCallContext(false), call one operation on its client, pass any failure through
 * SSoapException.getException and throw the result, and release the context in finally. The
 * Execute*Filter methods hold the enum's monitor while they Clear the enum, fetch entries, and
 * wrap each transport entry in an InternalNumberEntry owned by this enum inside objectList. Clear
 * also asks the server to drop the data set that belongs to the current entries, but a failure
 * there does not stop the local clear.
 */
using IpPbx.Configuration.Model.Info;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorroTia.Trace;
using TorroTia.Exceptions;
using TorroTia.Security;

using TorveRia.Data;
using TorveRia.WCF;
using TorveRia.WSInternalNumber;
using static TorveRia.WSInternalNumber.TInternalNumberEnum;
using TInternalNumberEntry = TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry;

namespace TorveRia.Proxies.InternalNumbers
{
	public class InternalNumberEnum : InternalNumberEnumBase
	{
		#region Constructor
		/// <summary>
		/// Passes null as the LibManager to the base class.
		/// </summary>
		public InternalNumberEnum() : base(null)
		{}

		internal InternalNumberEnum( LibManager libManager):base(libManager)
		{}
		#endregion

		/// <summary>
		/// The base class combines this relative path into the endpoint it connects to.
		/// </summary>
		protected override string m_BaseUrl
		{
			get
			{
				return ms_BaseURL;
			}
		}
		private static string ms_BaseURL = @"ConfigDataStore/CInternalNumberEnumImpl";

        /// <summary>
        /// This is the factory the base class calls when it needs a client for a given binding and
        /// address.
        /// </summary>
        protected override InternalNumberEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new InternalNumberEnumClient(binding, endpointAdrress);
        }
        
        #region configuration of client pool size
        /// <summary>
        /// The pool sizes are static, so a value set here applies to every InternalNumberEnum
        /// instance. Both start at 0.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        public static int PoolMaxSize
        {
            get { return m_PoolMaxSize; }
            set { m_PoolMaxSize = value; }
        }

        private static int m_PoolMinSize = 0;
        public static int PoolMinSize
        {
            get { return m_PoolMinSize; }
            set { m_PoolMinSize = value; }
        }
        #endregion

        /// <summary>
        /// Sends one Ping call through the given client.
        /// </summary>
        protected override void PingService(InternalNumberEnumClient client)
        {
            client.Ping();
        }

        protected override TimeSpan GetServerRequestTimeout(InternalNumberEnumClient client)
        {
            try
            {
                // we do no timeout refreshing here, because this could cause deadlocks (as this function may
                //     only be called by another timeout refresh insinde the InternalNumberEnumManager. so
                //     we just call the server...
                return client.GetServerRequestTimeOut(  );
            }
            catch (Exception e)
            {
                // The converted exception is not thrown here. The failure is only traced, so the
                // caller still gets a usable timeout.
                SSoapException.getException(e, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);

                // On any failure the minimum request timeout stands in for the server's value.
                return LibManager.MinRequestTimeout;
            }
        }

		#region Client Service
		public SStringList GetSupportedClientVersions()
		{
			// The context starts as null so finally can tell whether GetCallContext succeeded. If
			// it throws, there is nothing to release.
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				string[] list = callContext.m_Client.GetSupportedClientVersions(  );
				// Wraps the server's string array in an SStringList.
				return new SStringList(list);
			}
			catch( Exception e )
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
		/// Returns the server's user ID for the caller unchanged.
		/// </summary>
		public int GetCurrentUserID()
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				int userId = callContext.m_Client.GetCurrentUserID(  );
				return userId;
			}
			catch( Exception e )
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callContext != null)
					callContext.Release();
			}
		}

		public string GetCurrentUserName()
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				string username;
				// The service returns the name through an out parameter instead of a return value.
				callContext.m_Client.GetCurrentUserName( out username );
				return username;
			}
			catch( Exception e )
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
		/// The server's response is the only check. A rejection arrives as an exception, which is
		/// converted and rethrown.
		/// </summary>
		public void CheckVersion()
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				callContext.m_Client.CheckVersion(  );
			}
			catch(Exception e)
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
		/// The answer comes straight from the server. A failed call throws instead of counting as
		/// false.
		/// </summary>
		public bool HasRole(BuildInRoles eRole)
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				return callContext.m_Client.HasRole( eRole );
			}
			catch(Exception e)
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
		/// Wraps the server's name array in an SStringList.
		/// </summary>
		public SStringList GetPossibleIpPbxUserNames()
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				return new SStringList(callContext.m_Client.GetPossibleIpPbxUserNames(  ));
			}
			catch(Exception e)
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
		/// Readying the enum for reuse is a full Clear, which includes the remote clear of the
		/// server-side data.
		/// </summary>
		public override void FreeForReuse()
		{
			Clear();
		}
		#region Crud

        /// <summary>
        /// Validation runs inside the try block, so its exceptions also pass through
        /// SSoapException.getException. It runs after the call context is taken, so that context is
        /// released in finally either way.
        /// </summary>
        public void AddInternalNumber( InternalNumberEntry entry )
        {
            SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                entry.ValidateNotNullMembers();
                TInternalNumberEntry tEntry = entry.TInternalNumbersEntry;

                // The transport entry is passed by ref, and the server's version of it replaces
                // the local copy.
                callContext.m_Client.addInternalNumberEntry( ref tEntry );

                // The entry is attached to this enum and rebased on the server's transport object
                // only after the call succeeds. If the call fails, the entry keeps its old state.
                entry.m_InternalNumberEnum = this;
                entry.SetTransportObject( tEntry );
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
		/// Deletes on the server by ID only. Entries already loaded in objectList are not removed.
		/// </summary>
		public void DeleteInternalNmberEntry(System.Int32 InternalNumberID)
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				callContext.m_Client.deleteInternalNumberEntry( InternalNumberID );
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

		#region Filter functions

		/// <summary>
		///	This function will filter the inernal and return a collection of InternalNumbers with the given internalnumber.
		/// </summary>
		/// <param name="InternalNumberID">The internal number id to filter</param>
		public void ExecuteIDFilter( System.Int32 InternalNumberID)
		{
			// The monitor wraps the whole operation, so another filter or Clear cannot interleave
			// between the clear and the refill.
			object monitor = MonitorEnter("ExecuteIDFilter");
			try
			{
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					// Clear runs before the server call, so if the call fails the enum is left
					// empty instead of holding the previous results.
					Clear();
					callContext = GetCallContext(false);

					TInternalNumberEnum enumTransport = 
						callContext.m_Client.getEnumByID( InternalNumberID);

					// Each transport entry is wrapped with this enum as its owner and added to
					// objectList.
					foreach(TInternalNumberEntry entry in enumTransport.InternalNumbersEntries)
						objectList.Add(new InternalNumberEntry(this, entry));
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
				MonitorExit(monitor);
			}
		}

		/// <summary>
		///	This function will filter the inernal number enum and return a collection of IBSEntrys with the given Phone-Number.
		/// </summary>
		/// <param name="Number">The Number to filter</param>
		public void ExecuteNumberFilter( System.String Number, OrderByList orderByList)
		{
			// Same flow as ExecuteIDFilter, with the number and the requested ordering passed to
			// the server.
			object monitor = MonitorEnter("ExecuteNumberFilter");
			try
			{
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					Clear();
					callContext = GetCallContext(false);

					TInternalNumberEnum enumTransport = 
						callContext.m_Client.getEnumByNumber(Number, orderByList.ToWSInternalNumberTOrderBy());
					foreach(TInternalNumberEntry entry in enumTransport.InternalNumbersEntries)
						objectList.Add(new InternalNumberEntry(this, entry));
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
				MonitorExit(monitor);
			}
		}


		/// <summary>
		///	This function will filter the inernal number enum and return a collection of IBSEntrys
		/// </summary>
		public void ExecuteFilter(OrderByList orderByList)
		{
			// Loads every entry in the server's chosen order, using the same clear-and-refill
			// steps as the other filters.
			object monitor = MonitorEnter("ExecuteFilter");
			try
			{
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					Clear();
					callContext = GetCallContext(false);

					TInternalNumberEnum enumTransport = 
						callContext.m_Client.getEnum(orderByList.ToWSInternalNumberTOrderBy());
					foreach(TInternalNumberEntry entry in enumTransport.InternalNumbersEntries)
						objectList.Add(new InternalNumberEntry(this, entry));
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
				MonitorExit(monitor);
			}
		}

		
		/// <summary>
		///	This function will filter the inernal and return a collection of InternalNumbers with the given user id.
		/// </summary>
		/// <param name="UserID">The user id to filter</param>
		public void ExecuteNumberFilterByUserID(int UserID, OrderByList orderByList)
		{
			// Same clear-and-refill flow, restricted on the server side to one UserID.
			object monitor = MonitorEnter("ExecuteNumberFilterByUserID");
			try
			{
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					Clear();
					callContext = GetCallContext(false);

					TInternalNumberEnum enumTransport = 
						callContext.m_Client.getEnumByUserID( UserID, orderByList.ToWSInternalNumberTOrderBy());
					foreach(TInternalNumberEntry entry in enumTransport.InternalNumbersEntries)
						objectList.Add(new InternalNumberEntry(this, entry));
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
				MonitorExit(monitor);
			}
		}


		/// <summary>
		///	This function will filter the inernal number enum and return a collection of InternalNumberEntrys with the given group id.
		/// </summary>
		/// <param name="GroupID">The group id to filter</param>
		public void ExecuteNumberFilterByGroupID (int GroupID, OrderByList orderByList)
		{
			// Same clear-and-refill flow, restricted on the server side to one GroupID.
			object monitor = MonitorEnter("ExecuteNumberFilterByGroupID");
			try
			{
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					Clear();
					callContext = GetCallContext(false);

					TInternalNumberEnum enumTransport = 
						callContext.m_Client.getEnumByGroupID( GroupID, orderByList.ToWSInternalNumberTOrderBy());
					foreach(TInternalNumberEntry entry in enumTransport.InternalNumbersEntries)
						objectList.Add(new InternalNumberEntry(this, entry));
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
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// Returns a new collection built from the server's entries. It takes no monitor and leaves
		/// objectList untouched.
		/// </summary>
		public ValidPortBundlePrimaryCollection GetValidPortBundlesForPublicNumber( string publicNumber )
		{
			SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
			try
			{
				callContext = GetCallContext(false);

				ValidPortBundlePrimaryCollection validBundlesForPublicNumber =
					new ValidPortBundlePrimaryCollection(callContext.m_Client.GetValidPortBundlesForPublicNumber(publicNumber).ValidPortBundlesEntries);

				return validBundlesForPublicNumber;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callContext != null)
					callContext.Release();
			}
		}

		#endregion

        #region XBC Functions
        /// <summary>
        /// Passes the candidate number to the service's CheckInternalNumber operation and returns
        /// its boolean answer unchanged.
        /// </summary>
        public bool CheckNewInternalNumber(string internalNumber)
        {
            SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                return callContext.m_Client.CheckInternalNumber(internalNumber);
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
        /// The server computes the following number from the given one. This proxy applies no logic
        /// of its own.
        /// </summary>
        public string GetNextInternalNumber(string InternalNumber)
        {
            SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                return callContext.m_Client.GetNextInternalNumber(InternalNumber);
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
        /// Returns the server's collection as received, with no copy or filtering.
        /// </summary>
        public ICollection<InternalCollisionInfo> GetCollisionInfosForInternalNumber(string InternalNumber)
        {
            SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                return callContext.m_Client.GetCollisionInfosForInternalNumber(InternalNumber);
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

        public List<RestrictedInternalNumberUsageViewEntry> GetRestrictedInternalNumberUsageView()
        {
            SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                // ToList copies the server's result into a new list for the caller.
                return callContext.m_Client.GetRestrictedInternalNumberUsageView().ToList();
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
        #endregion

		#endregion

		#endregion

		/// <summary>
		/// A server entry counts as already known when the local collection holds an entry with the
		/// same m_Number. The match is by number, not by ID, and null is returned when there is no
		/// match.
		/// </summary>
		protected override InternalNumberEntry GetCustomExistingEntry( TInternalNumberEnum.TInternalNumberEntry tEntry)
		{
			if(PrimaryCollection.ContainsEntryInLocalCollectionByNumber(tEntry.m_Number))
			{
				return PrimaryCollection.GetEntryFromLocalCollectionByNumber(tEntry.m_Number);
			}
			return null;
		}

		/// <summary>
		/// Clears the collections and frees resources
		/// </summary>
		public override void Clear()
		{
			// The first non-empty m_DataRowId among current entries, or otherwise among removed
			// ones, identifies the server-side data set to clear. If every entry has an empty ID,
			// for example in a freshly created enum, no server call is made.
			object monitor = MonitorEnter("Clear");
			try
			{
				System.Guid objectId = System.Guid.Empty;
				foreach(InternalNumberEntry entry in PrimaryCollection)
				{
					if(entry.m_TInternalNumberEntry.m_DataRowId!=System.Guid.Empty)
					{
						objectId = entry.m_TInternalNumberEntry.m_DataRowId;
						break;
					}
				}
				if(objectId==System.Guid.Empty)
				{
					foreach(InternalNumberEntry entry in PrimaryCollection.RemovedObjects)
					{
						if(entry.m_TInternalNumberEntry.m_DataRowId!=System.Guid.Empty)
						{
							objectId = entry.m_TInternalNumberEntry.m_DataRowId;
							break;
						}
					}
				}
				SWCFProxy<InternalNumberEnumClient, IInternalNumberEnum>.CallContext callContext = null;
				try
				{
					// The context is only taken when there is something to clear remotely, so an
					// empty enum clears without touching the service.
					if(!objectId.Equals(System.Guid.Empty))
					{
						callContext = GetCallContext(false);
						callContext.m_Client.Clear(objectId);
					}
				}
				catch (Exception e)
				{
					// A failed remote clear is only traced as a warning, so the local clear below
					// always runs.
					ClassTrace.TraceWarning("Remote Clear of InternalNumberEnum failed: "+e.Message);
				}
				finally
				{
					if (callContext != null)
						callContext.Release();
				}
				// The local collection is emptied after the remote clear, so the IDs could still
				// be read from it above.
				objectList.ClearLocalCollection();
				// Setting CurIdx to -1 moves the cursor back before the first entry.
				CurIdx = -1;
			}
			finally
			{
				MonitorExit(monitor);
			}
		}

		/// <summary>
		/// Dispose only detaches objectList from this owner. It does not clear the entries or
		/// contact the server.
		/// </summary>
		public override void Dispose()
		{
			objectList.ownerEnum = null;
		}
	}
}
