using TorroTia.Tracing;
using TorveRia.WSFaxSrvAPI;

namespace TorveRia.Proxies.FaxSrvAPI
{
    /// <summary>
    /// Proxy base for the fax server API facade: wraps the WSE client of the service and starts it
    /// with an empty IpPbx SOAP header, as the PSK facade's base does.
    /// </summary>
    public class FaxSrvAPIFacadeBase : SProxyObject
    {
        /// <summary>
        /// ClassTrace is the trace passed to SSoapException when a call fails.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.AllModules, typeof(TorveRia.Proxies.FaxSrvAPI.FaxSrvAPIFacade));
        internal PerfTracer PTrace;

        public FaxSrvAPIFacadeBase(SProxyObject.BaseProtocol baseProtocol)
            : base(new ALTALIXFaxSrvAPIWse(), baseProtocol)
        {
            ((ALTALIXFaxSrvAPIWse)_proxy).IpPbxSoapHeaderValue = new IpPbxSoapHeader();
        }

        protected FaxSrvAPIFacadeBase(string host, int port, SProxyObject.BaseProtocol baseProtocol)
            : base(new ALTALIXFaxSrvAPIWse(), host, port, baseProtocol)
        {
            ((ALTALIXFaxSrvAPIWse)_proxy).IpPbxSoapHeaderValue = new IpPbxSoapHeader();
        }
    }
}
