/*
 * Wraps the PortManager web service behind a pooled WCF proxy: each public method borrows a client
 * through GetCallContext(false), makes one remote call, and converts any failure with
 * SSoapException.getException before rethrowing it. The finally block in every wrapper releases
 * the CallContext, so a borrowed client goes back even when the call throws. Results come back as
 * library types such as SStringList, PortPrimaryCollection and ProviderProfilePrimaryCollection,
 * built from the transport arrays. The pool limits and the service path are static, so every
 * instance shares them.
 */
using System;
using TorveRia.WCF;
using TorveRia.WSPortManagerFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortManager
{
    /// <summary>
    /// Concrete facade over the PortManagerFacadeClient. The base class supplies the client
    /// creation hooks, the pooling and the call contexts; this class adds one wrapper method per
    /// service operation.
    /// </summary>
    public class PortManagerFacade : PortManagerFacadeBase
    {

        #region Overrides

        /// <summary>
        /// Supplies the base proxy with the relative service path held in ms_BaseURL. The path is
        /// static, so it is the same for all instances.
        /// </summary>
        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>
        /// Factory hook for the base proxy: it builds the WCF client from the binding and the
        /// endpoint address it is given. The parameter name is kept as it stands.
        /// </summary>
        protected override PortManagerFacadeClient CreateClient(
            System.ServiceModel.Channels.Binding binding,
            System.ServiceModel.EndpointAddress endpointAdrress)
        {
            return new PortManagerFacadeClient(binding, endpointAdrress);
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Static, so a change here affects the pool settings of every PortManagerFacade at once.
        /// Both limits start at 0 until something sets them.
        /// </summary>
        public static int PoolMaxSize { get { return TorveRia.Proxies.PortManager.PortManagerFacade.m_PoolMaxSize; } set { TorveRia.Proxies.PortManager.PortManagerFacade.m_PoolMaxSize = value; } }
        public static int PoolMinSize { get { return TorveRia.Proxies.PortManager.PortManagerFacade.m_PoolMinSize; } set { TorveRia.Proxies.PortManager.PortManagerFacade.m_PoolMinSize = value; } }

        #endregion

        internal PortManagerFacade(LibManager libManager) : base(libManager)
        {
        }
        /// <summary>
        /// Public parameterless form: the base is built with a null LibManager, so m_LibManager may
        /// be null when errors are converted.
        /// </summary>
        public PortManagerFacade()
            : base(null)
        {
        }
        /// <summary>
        /// Same as the single-argument constructor, but also stores the local flag in the base's
        /// local field.
        /// </summary>
        internal PortManagerFacade(LibManager libManager, bool local)
            : base(libManager)
        {
            this.local = local;
        }

        #region Protected Methods

        /// <summary>
        /// Called by the base to check a client. There is no try/catch here, so a failure reaches
        /// the caller unconverted.
        /// </summary>
        protected override void PingService(PortManagerFacadeClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// On failure the converted exception is built but not thrown; the error is traced and
        /// LibManager.MinRequestTimeout is returned, so the caller always gets a usable timeout.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(PortManagerFacadeClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError( "GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        /// <summary>
        /// Typical wrapper shape: cc starts null, so the finally block only releases a context that
        /// was actually obtained. If GetCallContext itself throws, nothing is released.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);

                string[] lResult = cc.m_Client.GetSupportedClientVersions();

                // The service returns a plain string array, which is wrapped in an SStringList for
                // callers.
                return new SStringList(lResult);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        public int GetCurrentUserID()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetCurrentUserID();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        public string GetCurrentUserName()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                string sUserName;

                // The service returns the name through an out parameter, not as the return value.
                cc.m_Client.GetCurrentUserName(out sUserName);

                return sUserName;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        public void CheckVersion()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // Returns nothing; any mismatch can only show up as an exception from the service,
                // which the catch converts.
                cc.m_Client.CheckVersion();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        /// <summary>
        /// Asks the server whether the current user holds the given built-in role; the answer comes
        /// straight from the remote call.
        /// </summary>
        public bool HasRole(BuildInRoles eRole)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return (cc.m_Client.HasRole(eRole));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The string array from the service is wrapped in an SStringList, as in
                // GetSupportedClientVersions.
                return new SStringList(cc.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }
        #endregion

        /// <summary>
        /// Overrides the base hook with an empty body.
        /// </summary>
        public override void FreeForReuse()
        {
        }

        #region Port Service Methods
        /// <summary>
        /// Returns every port entry the server lists for the bundle type and host, as a new
        /// collection.
        /// </summary>
        public PortPrimaryCollection GetPortCollection(PortBundleType portBundleType, string host)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo("GetPortCollection", "({0},{1})", portBundleType, host);
                // The enum is cast to Int16, since the service takes a short bundle type. The
                // PortEntries array of the reply becomes a new PortPrimaryCollection.
                PortPrimaryCollection retval = new PortPrimaryCollection(cc.m_Client.GetPortEnum((Int16)portBundleType, host).PortEntries);
                // Logs the size of the result so trace output shows how many entries matched.
                ClassTrace.TraceInfo("GetPortCollection", "Found {0} matching trunks", retval.Count);
                return retval;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        public ProviderProfilePrimaryCollection GetAllProviderProfiles()
        {
            ClassTrace.TraceInfo("GetAllProviderProfiles", "()");
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // Only the ProviderProfilesEntries array of the reply is kept, wrapped in a new
                // ProviderProfilePrimaryCollection.
                ProviderProfilePrimaryCollection retVal = new ProviderProfilePrimaryCollection(cc.m_Client.GetAllProviderProfiles().ProviderProfilesEntries);
                return retVal;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Wraps the matching entries in a collection rather than returning a single profile, so
        /// the caller handles zero, one or several results.
        /// </summary>
        public ProviderProfilePrimaryCollection GetProviderProfileByProviderID(string ProviderID)
        {
            ClassTrace.TraceInfo("GetProviderProfileByProviderID", "({0})", ProviderID);
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ProviderProfilePrimaryCollection retVal = new ProviderProfilePrimaryCollection(cc.m_Client.GetProviderProfileByID(ProviderID).ProviderProfilesEntries);
                return retVal;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Fetches the entries for PortID from the server and merges them into the caller's
        /// collection, returning the first entry added.
        /// </summary>
        public PortEntry AddPortWithPortID(PortPrimaryCollection collection, int PortID)
        {
            ClassTrace.TraceInfo("AddPortWithPortID", "({0})", PortID);
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);

                // The null check comes after the context is obtained and sits inside the try, so
                // the SArgumentException is also passed through SSoapException.getException, and
                // the context is still released.
                if (collection == null)
                    throw new SArgumentException("AddPortWithPortID collection is null");
                TPortEnum.TPortEntry[] tEntries = cc.m_Client.GetPortsByPortID(PortID).PortEntries;
                return this.addToCollection(collection, tEntries);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Returns the login Guid the server reports for the port; the value is passed through
        /// unchanged.
        /// </summary>
        public Guid GetPortLoginID(int iPortID)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo("GetPortLoginID", "({0})", iPortID);
                return (cc.m_Client.GetPortLoginID(iPortID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Replaces local copies of the given entries and returns the first new PortEntry. For two
        /// entries with IDs 7 and 9: any local object with ID 7 is removed and a new entry is added
        /// and kept as the result; then the same happens for 9. The result is the entry for 7.
        /// </summary>
        private PortEntry addToCollection(PortPrimaryCollection collection, TPortEnum.TPortEntry[] tEntries)
        {
            // An empty array throws "Port not found", so the method never returns null from an
            // empty server reply.
            if (tEntries.Length == 0)
                throw new SArgumentException( "Port not found");
            PortEntry retVal = null;
            foreach (TPortEnum.TPortEntry e in tEntries)
            {
                // Removes an existing object with the same primary key before adding the fresh
                // one, so a port does not appear twice. Any exception from the lookup or removal
                // is swallowed, so an ID that is not yet in the collection still gets added.
                try
                {
                    collection.RemoveFromLocalCollection(collection.GetObjectByPrimaryKey(e.m_PortID), false);
                }
                catch
                {
                }
                // Only the first entry becomes the return value; later entries are added to the
                // collection but not returned.
                if (retVal == null)
                {
                    retVal = new PortEntry(e);
                    collection.Add(retVal);
                }
                else
                {
                    collection.Add(new PortEntry(e));
                }
            }
            return retVal;
        }

        #region WriteBoardConfiguration
        /// <summary>
        /// Sends a gateway board configuration for the host to the server; the method name is kept
        /// as the service spells it.
        /// </summary>
        public void WriteBoardConfiguation(string GatewayHostName, GatewayBoardConfig BoardConfig)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "WriteBoardConfiguation", "({0})", GatewayHostName);
                // BoardConfig is turned into its transport form with toTransport() before sending.
                // A null BoardConfig fails here, inside the try, so that error is converted too.
                cc.m_Client.WriteBoardConfiguation(GatewayHostName, BoardConfig.toTransport());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        #endregion

        #endregion

        #region Port parameter service methods
        /// <summary>
        /// Asks the server whether the named parameter exists on the port; the answer is passed
        /// through unchanged.
        /// </summary>
        public bool PortParameterExists(int iPortID, string strParamteterName)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "PortParameterExists", "({0},{1})", iPortID, strParamteterName);
                return (cc.m_Client.PortParameterExists(iPortID, strParamteterName));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Deletes the named parameter of the port on the server. Any server error is converted and
        /// rethrown, like the other wrappers.
        /// </summary>
        public void PortParameterDelete(int iPortID, string strParamteterName)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "PortParameterDelete", "({0},{1})", iPortID, strParamteterName);
                cc.m_Client.PortParameterDelete(iPortID, strParamteterName);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Convenience overload: strValue is passed as both the value and the default value.
        /// </summary>
        public void SetPortParameterStringValue(int iPortID, string strParamteterName, string strValue)
        {
            SetPortParameterStringValue(iPortID, strParamteterName, strValue, strValue);
        }

        /// <summary>
        /// Set a new StringValue for a parameter of a port.
        /// NOTE: USE SetPortParameterStringValue WITHOUT DEFAULT INSTEAD
        /// </summary>
        public void SetPortParameterStringValue(int iPortID, string strParamteterName, string strValue, string strDefaultValue)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The trace line records all four arguments, including the default, for each call.
                ClassTrace.TraceInfo( "SetPortParameterStringValue", "({0},{1},{2},{3})", iPortID, strParamteterName, strValue, strDefaultValue);
                cc.m_Client.SetPortParameterStringValue(iPortID, strParamteterName, strValue, strDefaultValue);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Convenience overload: iValue is passed as both the value and the default value.
        /// </summary>
        public void SetPortParameterIntValue(int iPortID, string strParamteterName, int iValue)
        {
            SetPortParameterIntValue(iPortID, strParamteterName, iValue, iValue);
        }

        /// <summary>
        /// Set a new IntValue for a parameter of a port.
        /// NOTE: USE SetPortParameterIntValue WITHOUT DEFAULT INSTEAD
        /// </summary>
        public void SetPortParameterIntValue(int iPortID, string strParamteterName, int iValue, int iDefaultValue)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "SetPortParameterIntValue", "({0},{1},{2},{3})", iPortID, strParamteterName, iValue, iDefaultValue);
                cc.m_Client.SetPortParameterIntValue(iPortID, strParamteterName, iValue, iDefaultValue);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        /// <summary>
        /// Reads the parameter's integer value from the server; any failure comes back as the
        /// converted exception.
        /// </summary>
        public int GetPortParameterIntValue(int iPortID, string strParamteterName)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "GetPortParameterIntValue", "({0},{1})", iPortID, strParamteterName);
                return (cc.m_Client.GetPortParameterIntValue(iPortID, strParamteterName));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// String counterpart of GetPortParameterIntValue, with the same tracing and error
        /// handling.
        /// </summary>
        public string GetPortParameterStringValue(int iPortID, string strParamteterName)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                ClassTrace.TraceInfo( "GetPortParameterStringValue", "({0},{1})", iPortID, strParamteterName);
                return (cc.m_Client.GetPortParameterStringValue(iPortID, strParamteterName));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        #endregion

        /// <summary>
        /// Has no body. Clients are released by each wrapper's finally block, not here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The new modifier hides the base's ClassTrace, so inside this class tracing uses the
        /// stcPortManager module. Code in the base class keeps using the base field.
        /// </summary>
        private static new STraceInfo ClassTrace = new STraceInfo(TraceModules.stcPortManager, typeof(PortManagerFacadeBase));
        /// <summary>
        /// Relative service path returned by m_BaseUrl.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CPortManagerFacadeImpl";
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;
    }

    /// <summary>
    /// Abstract base that binds SWCFProxy to the generated client type and the IPortManagerFacade
    /// contract. It adds only a constructor and a trace field.
    /// </summary>
    public abstract class PortManagerFacadeBase : SWCFProxy<PortManagerFacadeClient, IPortManagerFacade>
    {
        public PortManagerFacadeBase(LibManager libManager) : base(libManager)
        {
        }
        /// <summary>
        /// Traces under the stcLibrary module. The derived class hides this field with its own.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.stcLibrary, typeof(PortManagerFacade));
    }
}
