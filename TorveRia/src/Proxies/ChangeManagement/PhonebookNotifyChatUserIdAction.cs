/*
 * Notifies a phonebook subscriber that a user's chat user ID changed. ProcessAction resolves the
 * subscription by SubscriptionID and, for a PhonebookSubscription, calls NotifyData with the
 * stored user data.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class PhonebookNotifyChatUserIdAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(PhonebookNotifyChatUserIdAction));

        private readonly TChangeInfo _info;
        private readonly TPBXPhonebookUserData _config;

        public PhonebookNotifyChatUserIdAction(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookUserData config) : base(callbackFacade)
        {
            this._info = info;
            this._config = config;
        }
        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnPhonebookNotifyChatUserIdchnaged", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, _info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyData(_info, _config);
            }
        }
    }
}
