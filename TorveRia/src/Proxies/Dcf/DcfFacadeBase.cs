using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Linq;

using TorveRia.WSDcfFacade;
using TorveRia.WCF;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Dcf
{
    /// <summary>Basisklasse für Dcf Proxies</summary>
    public class DcfFacadeBase : SWCFProxy<DcfFacadeClient, IDcfFacade>
    {
        /// <summary>Trace für diese Klasse</summary>
        internal static STraceInfo ClassTraceBase = new STraceInfo(TraceModules.SWIpPbxManagerAPI, typeof(DcfFacade));
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public DcfFacadeBase() :
            base() { }

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        internal DcfFacadeBase(LibManager libManager) :
            base(libManager) { }

        /// <summary>
        /// Relative service path for the DCF facade; the base proxy reads it through m_BaseUrl when
        /// building the endpoint address.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CDcfFacadeImpl";

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>
        /// Pure pass-through to the base; forceNewConnection defaults to false, so callers reuse an
        /// existing connection unless they ask otherwise.
        /// </summary>
        protected override CallContext GetCallContext(bool forceNewConnection = false)
        {
            return base.GetCallContext(forceNewConnection);
        }

        /// <summary>
        /// Factory hook for the base proxy: each client is bound to the binding and endpoint the
        /// base supplies.
        /// </summary>
        protected override DcfFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new DcfFacadeClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Pool bounds are static, so one value is shared by every DcfFacadeBase instance; both
        /// start at zero and the setters accept any value without checking.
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

        /// <summary>
        /// Used by the base proxy as a liveness probe; any exception from Ping propagates to the
        /// caller of PingService.
        /// </summary>
        protected override void PingService(DcfFacadeClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Never throws: on any failure the error is converted and traced, and the library's
        /// minimum request timeout is returned instead of the server value.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(DcfFacadeClient client)
        {
            try                                     { return client.GetServerRequestTimeOut(); }
            catch (Exception error)
                                                    {
                                                        // The converted exception is discarded here; the
                                                        // call is made only for its side effects in the
                                                        // conversion routine.
                                                        SSoapException.getException(error, ClassTraceBase, m_LibManager);
                                                        ClassTraceBase.TraceError(
                                                            "GetServerRequestTimeout", 
                                                            "Failed - Returning min. value! Error: {0}",
                                                            error.Message);
                                                        return LibManager.MinRequestTimeout;
                                                    }
        }

        /// <summary>
        /// Intentionally empty: this proxy holds no per-use state that must be reset before reuse.
        /// </summary>
        public override void FreeForReuse()     { }

        /// <summary>
        /// Liefert die aktuell unterstützte Version(en) auf dem Server.
        /// </summary>
        /// <returns>Die aktuell unterstützte Version(en)</returns>
        /// <exception cref="ESoapException" />
        public SStringList GetSupportedClientVersions()
        {
            // Declared outside the try so the finally block can release it; stays null if
            // GetCallContext throws, hence the null-conditional Release.
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                var versions = lContext.m_Client.GetSupportedClientVersions();

                // Copies the service result into an SStringList; ToArray throws if the service
                // returns null, and that exception is converted like any other.
                return new SStringList(versions.ToArray());
            }
            catch (Exception e)
            {
                // Every failure, including transport errors, leaves as the exception returned by
                // SSoapException.getException.
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }

        /// <summary>
        /// Liefert die ID des am Profile angemeldeten Benutzers zurück.
        /// </summary>
        /// <exception cref="ESoapException" />
        public int GetCurrentUserID()
        {
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                int lResult = lContext.m_Client.GetCurrentUserID();
                return lResult;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }

        /// <summary>
        /// Liefert den Namen des am Profile angemeldeten Benutzers zurück.
        /// </summary>
        /// <returns>Name des am Profile angemeldeten Benutzers</returns>
        /// <exception cref="ESoapException" />
        public string GetCurrentUserName()
        {
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                // The user name comes back as an out parameter rather than a return value.
                lContext.m_Client.GetCurrentUserName(out var lResult);
                return lResult;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }

        /// <summary>
        /// Führt einen Versionscheck zwischen der CDS Version auf dem Server und der CDS Version auf dem Client durch.
        /// </summary>
        /// <exception cref="ESoapException" />
        public void CheckVersion()
        {
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                // Gives no return value; an incompatible version can only surface as an exception.
                lContext.m_Client.CheckVersion();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }

        /// <summary>
        /// Ermittelt, ob der aufrufende Benutzer die angegebene Rolle besitzt.
        /// </summary>
        /// <param name="eRole">Rolle, die geprüft werden soll.</param>
        /// <returns>true, wenn der Benutzer die angegebene Rolle besitzt.</returns>
        /// <exception cref="ESoapException" />
        public bool HasRole(BuildInRoles eRole)
        {
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                return lContext.m_Client.HasRole(eRole);                
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }

        /// <summary>
        /// Liefert eine Liste von IpPbx-Benutzernamen, die für Single Sign On zugeordnet werden können.
        /// </summary>
        /// <exception cref="ESoapException" />
        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext lContext = null;
            try
            {
                lContext = GetCallContext();
                // As with the version list, a null result from the service fails in ToArray and is
                // rethrown as a converted exception.
                return new SStringList(lContext.m_Client.GetPossibleIpPbxUserNames().ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTraceBase, m_LibManager);
            }
            finally { lContext?.Release(); }
        }
    }
}
