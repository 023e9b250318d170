/*
 * Builds LibManager connectors aimed at the CDS address, either without authentication or with a
 * token. An address passed to the constructor wins. When it is null, every call falls back to the
 * CdsConfiguration singleton, so a later SetCdsConfiguration affects connectors created after it.
 * Each Get method traces its mode and returns a fresh LibManager.
 */
using System;
using System.Net;
using TorveRia;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api
{
    public class LibManagerFactory : ILibManagerFactory
    {
        public LibManagerFactory(IPAddress cdsAddress)
        {
            this.cdsAddress = cdsAddress;
        }

        /// <summary>
        /// Evaluated on each access rather than cached, so the singleton's current Adress is always
        /// read when no constructor address was given.
        /// </summary>
        public IPAddress CDSAddress => cdsAddress ?? CdsConfiguration.Instance.Adress;

        public LibManager GetConnectorNoAuth()
        {
            ClassTrace.Trace("GetConnector", "NoAuth");
            return new LibManager { WSBaseUrl = CDSAddress.ToString(), AuthenticationMode = TorveRia.SProxyObject.AuthenticationMode.NoAuth };
        }

        public LibManager GetConnectorTokenAuthHttp(string token)
        {
            ClassTrace.Trace("GetConnector", "TokenAuthHttp");
            return new LibManager { WSBaseUrl = CDSAddress.ToString(), EncodedJasonWebToken = token, AuthenticationMode = TorveRia.SProxyObject.AuthenticationMode.TokenAuthentication, BaseProtocol = TorveRia.SProxyObject.BaseProtocol.Http };
        }

        public LibManager GetConnectorTokenAuthTcp(string token)
        {
            ClassTrace.Trace("GetConnector", "TokenTcp");
            // Same settings as the HTTP token connector, plus a request timeout of one minute,
            // which is 60000 milliseconds.
            return new LibManager { WSBaseUrl = CDSAddress.ToString(), EncodedJasonWebToken = token, AuthenticationMode = TorveRia.SProxyObject.AuthenticationMode.TokenAuthentication, BaseProtocol = TorveRia.SProxyObject.BaseProtocol.Http, RequestTimeout = (int)TimeSpan.FromMinutes(1).TotalMilliseconds };
        }

        private readonly IPAddress cdsAddress;
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.CommMgr, typeof(LibManagerFactory));
    }
}
