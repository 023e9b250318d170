namespace TorveRia.Proxies.Callback
{
    using TorveRia;
    using TorroTia;
    using TorroTia.Tracing;
    using TorveRia.WSCDS;
    using TorveRia.WCF;
    using SWException = TorroTia.Exceptions.SSoapException;

    /// <summary>
    /// Base class for the generated wrapper class CCallbackFacade.
    /// </summary>
    public abstract class CallbackFacadeBase
        : TorveRia.WCF.SWCFProxy<CallbackFacadeClient, ICallbackFacade>
    {
        /// <summary>
        /// Stores common trace information for this class.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.UndefTrace, typeof(CallbackFacade));

        /// <summary>
        /// Constructor initializes some common variables.
        /// </summary>
        public CallbackFacadeBase(LibManager libManager)
            : base(libManager)
        { }
    }

}
