using System.ServiceModel;
using TorveRia.WSCDS;
using System.ServiceModel.Channels;
using TorveRia.WCF;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    using Subscriptions;
    /// <summary>
    /// Binds the IXVAVANProxy machinery to the callback service contract. It adds only a trace
    /// source under the WCFProxy module.
    /// </summary>
    public abstract class CallbackFacadeBase : IXVAVANProxy<CallbackFacadeClient, ICallbackFacade>
    {
        protected static STraceInfo ClassTrace
          = new STraceInfo(TorroTia.Tracing.TraceModules.WCFProxy,
                                  typeof(CallbackFacade));

        public CallbackFacadeBase(LibManager libManager ) : base(libManager)
        {
        }
    }
    
}
