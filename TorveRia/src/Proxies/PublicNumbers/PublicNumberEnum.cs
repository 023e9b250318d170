/*
 * Client-side proxy for a public-number enumeration service. Each operation borrows a call context
 * with GetCallContext(false), calls the generated PublicNumberEnumClient, and releases the context
 * in a finally block, so it is returned whether the call succeeds or throws. Failures are
 * converted by SSoapException.getException and rethrown, except in GetServerRequestTimeout, which
 * logs and falls back to a minimum value. The Execute...Filter methods lock the instance, empty
 * the local list, then fill objectList with PublicNumberEntry wrappers built from the returned
 * transport entries. AddPublicNumber and the delete methods call the service directly and leave
 * the local list as it is.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Linq;
using TorveRia.WSPublicNumber;
using TorveRia.Data;
using TorveRia.WCF;
using TorroTia.List;
using TorroTia.Exceptions;
using TorroTia.Util;

namespace TorveRia.Proxies.PublicNumbers
{
    public class PublicNumberEnum : PublicNumberEnumBase
    {
        /// <summary>
        /// Path returned through m_BaseUrl. It is static, so every instance of this class reports
        /// the same path.
        /// </summary>
        static private string ms_BaseURL = "ConfigDataStore/CPublicNumberEnumImpl";

        /// <summary>
        /// Passes a null LibManager to the base; the internal overload below supplies one
        /// explicitly.
        /// </summary>
        public PublicNumberEnum()
          : base(null)
        {
        }

        internal PublicNumberEnum(LibManager libManager)
          : base(libManager)
        {
        }

        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }

        /// <summary>
        /// Factory override: the base passes in a binding and endpoint, and this returns the typed
        /// client for this service contract.
        /// </summary>
        protected override PublicNumberEnumClient CreateClient(Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
        {
            return new PublicNumberEnumClient(binding, endpointAdrress);
        }
        /// <summary>
        /// Static, so the pool bounds are shared by all instances; both start at 0 until a caller
        /// assigns them.
        /// </summary>
        private static int m_PoolMaxSize  = 0;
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

        /// <summary>
        /// Not wrapped in try/catch, so any exception from Ping reaches the caller unchanged.
        /// </summary>
        protected override void PingService(PublicNumberEnumClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Always yields a timeout. If the service call fails, the converted exception is not
        /// thrown; the error is traced and LibManager.MinRequestTimeout is returned instead.
        /// </summary>
        protected override System.TimeSpan GetServerRequestTimeout(PublicNumberEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception e)
            {
                // The result is discarded here; the call only lets getException process and trace
                // the failure.
                SSoapException.getException(e, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                return LibManager.MinRequestTimeout;
            }

        }

        public SStringList GetSupportedClientVersions()
        {
            // Starts as null so the finally block can tell whether a context was acquired; if
            // GetCallContext itself throws, Release is skipped.
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                var retValue = client.m_Client.GetSupportedClientVersions();
                // Wraps the array returned by the service in an SStringList for callers.
                return new SStringList(retValue);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }


        public int GetCurrentUserID()
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                var retValue = client.m_Client.GetCurrentUserID();
                return retValue;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }


        /// <summary>
        /// The service hands back the name through an out parameter rather than a return value.
        /// </summary>
        public String GetCurrentUserName()
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                string retValue;
                client.m_Client.GetCurrentUserName(out retValue);
                return retValue;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }


        /// <summary>
        /// Returns nothing; a failed check is reported only as the converted exception.
        /// </summary>
        public void CheckVersion()
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                client.m_Client.CheckVersion();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }


        /// <summary>
        /// The role enum value is passed straight to the service; the service's answer is returned
        /// unchanged.
        /// </summary>
        public bool HasRole(BuildInRoles eRole)
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                return client.m_Client.HasRole(eRole);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }

        public SStringList GetPossibleIpPbxUserNames()
        { 
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                return new SStringList(client.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }
        }


        /// <summary>
        /// Prepares the instance for reuse by emptying the list and resetting the cursor; Clear
        /// takes the instance lock itself.
        /// </summary>
        public override void FreeForReuse()
        {
            Clear();
        }

        public void AddPublicNumber(PublicNumberEntry entry)
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                // Validation runs inside the try after the context is taken, so a validation
                // failure is also converted by getException and the context is still released.
                entry.ValidateNotNullMembers();
                TPublicNumberEnum.TPublicNumberEntry tEntry = entry.TPublicNumbersEntry;
                // Passed by ref: the service may replace the transport object, and the returned
                // version is written back into entry on the next line so the caller's entry
                // reflects the server's data.
                client.m_Client.addPublicNumberEntry(ref tEntry);
                entry.SetTransportObject(tEntry);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }

        }

        public void DeletePublicNumberEntry(int PublicNumberID)
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);
                client.m_Client.deletePublicNumberEntry(PublicNumberID);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }
        }

        /// <summary>
        /// A null collection makes ToArray throw inside the try, so the caller receives it
        /// converted like a service error.
        /// </summary>
        public void DeletePublicNumbers(ICollection<String> publicNumbers)
        {
            SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;

            try
            {
                client = GetCallContext(false);               
                client.m_Client.DeletePublicNumbers(publicNumbers.ToArray());

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (client != null) client.Release();
            }
        }

        #region Enum methods
        public void ExecuteIDFilter(
      int PublicNumberID
        )
        {
            // Locks the whole instance for the request and the list rebuild. The outer finally
            // releases the lock even if the inner block throws.
            object mutex = MonitorEnter("ExecuteIDFilter");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    // The list is cleared before the request. If the request fails, the enum stays
                    // empty rather than keeping the previous results, and CurIdx is back at -1.
                    Clear();
                    client = GetCallContext(false);
                    TPublicNumberEnum result = client.m_Client.getEnumByID(PublicNumberID);
                    foreach (TPublicNumberEnum.TPublicNumberEntry tEntry in result.PublicNumbersEntries)
                    {
                        // Each wrapper receives this enum as its owner.
                        this.objectList.Add(new PublicNumberEntry(this, tEntry));
                    }
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ExecuteInternalNumberIDFilter(
      int InternalNumberID
        )
        {
            object mutex = MonitorEnter("ExecuteInternalNumberIDFilter");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    Clear();
                    client = GetCallContext(false);
                    // Same flow as ExecuteIDFilter, but the service selects entries by the
                    // internal number ID.
                    TPublicNumberEnum result = client.m_Client.getEnumByInternalNumberID(InternalNumberID);
                    foreach (TPublicNumberEnum.TPublicNumberEntry tEntry in result.PublicNumbersEntries)
                    {
                        this.objectList.Add(new PublicNumberEntry(this, tEntry));
                    }
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ExecuteNumberFilter(
      String Number,
        OrderByList orderByList
        )
        {
            object mutex = MonitorEnter("ExecuteNumberFilter");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    Clear();
                    client = GetCallContext(false);
                    // The order-by list is converted to the service's own order-by type. A null
                    // orderByList throws inside the try and is converted like any other failure.
                    TPublicNumberEnum result = client.m_Client.getEnumByNumber(Number, orderByList.ToWSPublicNumberTOrderBy());
                    foreach (TPublicNumberEnum.TPublicNumberEntry tEntry in result.PublicNumbersEntries)
                    {
                        this.objectList.Add(new PublicNumberEntry(this, tEntry));
                    }
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ExecuteNumberListFilter(
      SStringList Numbers       
        )
        {
            object mutex = MonitorEnter("ExecuteNumberListFilter");
            try
            {
                SWCFProxy<PublicNumberEnumClient, IPublicNumberEnum>.CallContext client = null;
                try
                {
                    Clear();
                    client = GetCallContext(false);
                    // Copies the SStringList into an array for the service call.
                    TPublicNumberEnum result = client.m_Client.getEnumByNumberList(Numbers.ToArray());
                    foreach (TPublicNumberEnum.TPublicNumberEntry tEntry in result.PublicNumbersEntries)
                    {
                        this.objectList.Add(new PublicNumberEntry(this, tEntry));
                    }
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (client != null) client.Release();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

 
        #endregion


        /// <summary>
        /// Only detaches the collection from this owner; no client or lock is released here.
        /// </summary>
        public override void Dispose()
        {
            objectList.ownerEnum = null;
        }
    }
}
