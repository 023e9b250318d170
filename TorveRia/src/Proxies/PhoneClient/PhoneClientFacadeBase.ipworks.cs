/*
 * Abstract base for the phone client facade proxy; it binds the generic WCF proxy to the phone
 * client facade service client and contract and passes the LibManager on.
 */
namespace TorveRia.Proxies.PhoneClient {
    using System.ServiceModel;

    using TorroTia;
    using TorroTia.Tracing;
    using WSPhoneClientFacade = TorveRia.WSPhoneClientFacade;

    public abstract class PhoneClientFacadeBase : WCF.SWCFProxy<WSPhoneClientFacade.PhoneClientFacadeClient, WSPhoneClientFacade.IPhoneClientFacade>
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibPhoneClient, typeof(PhoneClientFacade));
        public PhoneClientFacadeBase(LibManager libManager)
            : base(libManager)
        {
        }
    } /* PhoneClientFacadeBase */
} /* TorveRia.Proxies.PhoneClient */
