using System.ServiceModel;
using TorveRia.WSCDS;
using System.ServiceModel.Channels;
using TorveRia.WCF;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    using Subscriptions;
    /// <summary>
    /// Binds the SWCFProxy machinery to the callback service contract. It adds only a trace
    /// source under the WCFProxy module.
    /// </summary>
    public abstract class CallbackFacadeBase : SWCFProxy<CallbackFacadeClient, ICallbackFacade>
    {
        protected static STraceInfo ClassTrace
          = new STraceInfo(TorroTia.Tracing.TraceModules.WCFProxy,
                                  typeof(CallbackFacade));

        public CallbackFacadeBase(LibManager libManager ) : base(libManager)
        {
        }
    }
    
}
