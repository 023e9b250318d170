/*
 * Abstract base for the fax server facade proxy, fixing the SWCFProxy client and contract types
 * and handing its LibManager straight to the base constructor.
 */
using System.ServiceModel;
using TorveRia.WCF;
using TorveRia.WSFaxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServer
{
    public abstract class FaxServerFacadeBase : SWCFProxy<FaxServerFacadeClient, IFaxServerFacade> {
        public FaxServerFacadeBase(LibManager libManager) : base(libManager) {
        }

        #region Tracing

        protected static STraceInfo ClassTrace =
            new STraceInfo(TraceModules.ConfigDataClientLib, typeof(FaxServerFacade));

        #endregion
    }
}
