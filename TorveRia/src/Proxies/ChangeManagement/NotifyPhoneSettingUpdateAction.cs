/*
 * Forwards a phone setting update to the subscriber registered for it. The constructor stores the
 * change info and the setting data; ProcessAction resolves the subscription by SubscriptionID,
 * casts it with as, and calls NotifyChange on a PhoneSettingSubscription.
 */
namespace TorveRia.Proxies.ChangeManagement
{
    using System;

    using IpPbx.Configuration.Model.Info;

    using TorveRia.WSCDS;
    using TorveRia.Proxies.ChangeManagement.Subscriptions;

    using TorroTia.Tracing;

    internal class NotifyPhoneSettingUpdateAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyPhoneSettingUpdateAction));

        private TChangeInfo _info;

        /// <summary>
        /// Setting data delivered unchanged to the subscriber.
        /// </summary>
        private PhoneSettingDto _update;
        #endregion

        #region Constructor and Destructor

        public NotifyPhoneSettingUpdateAction(CallbackFacade callbackFacade, TChangeInfo info, PhoneSettingDto update) :
            base(callbackFacade)
        {
            _update = update;
            _info = info;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            // as gives null for both an unknown ID and a subscription of another type, so the
            // single check below covers both cases.
            PhoneSettingSubscription phoneSubscription = callbackSubscription as PhoneSettingSubscription;
            if (phoneSubscription != null)
            {
                ClassTrace.TraceVerbose("NotifyPhoneSetting", "(Type: {0}, EntryID: {1})", phoneSubscription.SubscriptionType, _info.EntityID);
                phoneSubscription.NotifyChange(_info, _update);
            }
        }
        #endregion
    }
}
