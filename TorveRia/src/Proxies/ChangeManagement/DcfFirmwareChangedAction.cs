/*
 * Delivers a queued firmware change to its subscriber. The constructor stores the change info and
 * the firmware record; ProcessAction finds the subscription by SubscriptionID and calls
 * NotifyDcfFirmware only if it is a DcfFirmwareSubscription, otherwise the change is dropped
 * without a trace.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    using Firmware = TorveRia.WSCDS.Firmware;
    class DcfFirmwareChangedAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(DcfFirmwareChangedAction));
        protected Firmware _config;

        private readonly TChangeInfo _info;
        #endregion

        #region Constructor and Destructor

        public DcfFirmwareChangedAction(CallbackFacade callbackFacade, TChangeInfo info, Firmware config)
            : base(callbackFacade)
        {
            this._info = info;
            this._config = config;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is DcfFirmwareSubscription)
            {
                // Unlike the sibling actions, the trace reads the phone from _config rather than
                // the entity from _info, so _config must not be null once a matching subscription
                // is found.
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, PhoneID: {1})",
                    callbackSubscription.SubscriptionType, _config.PhoneID);

                ((DcfFirmwareSubscription)callbackSubscription).NotifyDcfFirmware(_info, _config);
            }
        }
        #endregion
    }
}
