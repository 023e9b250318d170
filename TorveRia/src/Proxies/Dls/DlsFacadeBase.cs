using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorroTia.Security;
using System.Security.Authentication;
using TorveRia.WCF;
using TorroTia.Exceptions;
using LibFaults = TorroTia.Exceptions.Faults;
using System.Security;
using TorveRia.WSDlsFacade;
using Microsoft.IdentityModel.Clients.ActiveDirectory;
using System.Security.Cryptography.X509Certificates;
using TorveRia.WSCDS;
using TorroTia.Proxies.ComplexDataTypes;
using TorveRia.Proxies.ComplexDataTypes;
using System.Security.Claims;
using System.Linq;
using TorroTia.Tracing;
using IpPbx.Cloud.Configuration.Model;
using BuildInRoles = TorveRia.WSDlsFacade.BuildInRoles;


namespace TorveRia.Proxies.Dls
{
    /// <summary>
    /// DLS client class 
    /// </summary>
    public class DlsFacadeBase : SWCFProxy<DlsFacadeClient, IDlsFacade>
    {
        #region fields
        /// <summary>
        /// The trace source is registered with typeof(DlsFacade), not with the base type, so traces
        /// from this class and its subclass share one name.
        /// </summary>
        internal static TorroTia.Tracing.STraceInfo ClassTraceBase = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.Dls, typeof(DlsFacade));

        /// <summary>
        /// Relative path; m_BaseUrl hands it to the base proxy, which puts it after the service
        /// address.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CDlsFacadeImpl";
        /// <summary>
        /// Both pool sizes are static and shared by all instances. They start at 0, and no range is
        /// checked when they are set.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;

        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public DlsFacadeBase()
            : base(null)
        {
        }

        /// <summary>
        /// Used inside the library to bind the proxy to a LibManager; the public constructor passes
        /// null instead.
        /// </summary>
        internal DlsFacadeBase(LibManager libManager)
            : base(libManager)
        {
        }
        #endregion

        #region property
        /// <summary>
        /// Base URL  returns DLS BaseUrl
        /// </summary>
        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }
        /// <summary>
        /// Creates the specific client for DLS facade 
        /// </summary>
        /// <param name="binding"> binding for the endpoint</param>
        /// <param name="endpointAdrress">endpoint address</param>
        /// <returns></returns>
        protected override DlsFacadeClient CreateClient(System.ServiceModel.Channels.Binding binding, EndpointAddress endpointAdrress)
        {
            // Called by the base proxy whenever a new channel client is needed, with binding and
            // address already resolved.
            return new DlsFacadeClient(binding, endpointAdrress);
        }
        /// <summary>
        /// Gets and sets the Max Pool Size
        /// </summary>
        /// <remarks>Changing this value has no effect for already instantiated LibraryManager. You should set this value before instantiation of LibraryManager</remarks>

        public static int PoolMaxSize
        {
            get
            {
                return m_PoolMaxSize;
            }
            set
            {
                m_PoolMaxSize = value;
            }
        }

        /// <summary>
        /// Gets and sets the Min Pool Size
        /// </summary>
        /// <remarks>Changing this value has no effect for already instantiated LibraryManager. You should set this value before instantiation of LibraryManager</remarks>
        public static int PoolMinSize
        {
            get
            {
                return m_PoolMinSize;
            }
            set
            {
                m_PoolMinSize = value;
            }
        }
        #endregion property

        #region member functions

        #region SWCFProxy implementation

        /// <summary>
        /// Pings the service to detect really communication errors
        /// </summary>
        /// <param name="client">(c) m_ConnectionHandler</param>
        protected override void PingService(DlsFacadeClient client)
        {
            // A failure here surfaces as an exception, and that is how the base class tells a
            // broken connection apart.
            client.Ping();
        }

        /// <summary>
        /// Gets the service's request timeout. If this fails the method returns the client's request timeout!
        /// </summary>
        /// <param name="client">(c) m_ConnectionHandler</param>
        /// <returns>see server doc</returns>
        protected override TimeSpan GetServerRequestTimeout(DlsFacadeClient client)
        {
            // Failures are logged and consumed here, so the base proxy always gets some timeout
            // back.
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // The translated exception is thrown away; the call is made only for its side
                // effects, such as tracing.
                TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, m_LibManager);

                // log and consume exception
                ClassTraceBase.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);

                // return something
                return TorveRia.LibManager.MinRequestTimeout;
            }
        }
        #endregion
        /// <summary>
        /// At client level we don't have to do anything here
        /// </summary>
        public override void FreeForReuse()
        {
            // nop
            // In contrast to the server components we can keep all internal objects without cleanup
        }

        /// <summary>
        /// Returns a list of all valid DLS client versions
        /// </summary>
        /// <returns>The list of valid client versions</returns>
        public TorveRia.Proxies.SStringList GetSupportedClientVersions()
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // Every public call uses the same pattern: get a context, make one service call,
            // translate the failure, and release in finally so the pooled client is always given
            // back.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();

                // call function
                List<string> list = context.m_Client.GetSupportedClientVersions();

                // return as SStringList
                return new SStringList(list.ToArray());
            }
            catch (Exception ex)
            {
                // All faults come out as the library's SSoapException type; the caller never sees
                // the raw WCF exception.
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }
        }

        /// <summary>
        /// Returns the id of the user that is currently logged in
        /// </summary>
        /// <returns>The user id</returns>
        public int GetCurrentUserID()
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // The context stays null if GetCallContext throws, which is why finally checks it
            // before calling Release.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();
                // Returns the server's value as it is; this method does no caching.
                return context.m_Client.GetCurrentUserID();
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }
        }

        /// <summary>
        /// Returns the name of the user that is currently logged in 
        /// </summary>
        /// <returns>The user name in the format tenantName\userName</returns>
        public string GetCurrentUserName()
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // Same acquire, call and release pattern as the other service calls.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();

                // call function
                string userName;
                context.m_Client.GetCurrentUserName(out userName);
                return userName;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }
        }
        /// <summary>
        /// Checks if the client version is still valid for the server
        /// </summary>
        public void CheckVersion()
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // Returns nothing when the version is accepted; a rejection arrives as a fault and is
            // rethrown as SSoapException.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();

                // call function
                context.m_Client.CheckVersion();
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }

        }
        /// <summary>
        /// Checks if the current user has the specified role.
        /// </summary>
        /// <param name="eRole"></param>
        /// <returns></returns>
        public bool HasRole(BuildInRoles eRole)
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // The role is checked by the server for the logged-in user on every call; nothing is
            // cached.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();

                // call function and return value
                return context.m_Client.HasRole(eRole);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }
        }

        /// <summary>
        /// Returns the user name possibilities e.g.:
        /// -> domain\name
        /// -> name
        /// </summary>
        /// <returns></returns>
        public SStringList GetPossibleIpPbxUserNames()
        {
            // call context
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext context = null;

            // A null list from the service would throw NullReferenceException on ToArray, and that
            // would be rethrown through getException.
            try
            {
                // aquire client instance and call context
                context = this.GetCallContext();

                // call function
                return new SStringList(context.m_Client.GetPossibleIpPbxUserNames().ToArray());
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTraceBase, this.m_LibManager);
            }
            finally
            {
                // release context
                if (context != null) context.Release();
            }
        }
        #endregion
    }
}
