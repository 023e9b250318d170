/*
 * Signals a reconnect: unlike the other actions it carries no change data and does no subscription
 * lookup, so ProcessAction only calls NotifyReconnect on the facade passed to the constructor.
 */
namespace TorveRia.Proxies.ChangeManagement
{
    using TorveRia.Proxies.ChangeManagement.Subscriptions;

    using TorroTia.Tracing;

    class ReconnectNotifyAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(ReconnectNotifyAction));
        #endregion

        #region Constructor and Destructor
        public ReconnectNotifyAction(CallbackFacade callbackFacade) : base(callbackFacade)
        {
        }
        #endregion

        #region Methods
        public override void ProcessAction()
        {
            callbackFacade.NotifyReconnect();
        }
        #endregion
    }
}
