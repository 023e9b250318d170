/*
 * Notifies a phonebook subscriber that a user's email address changed. The change info and address
 * data are held from construction; ProcessAction resolves the subscription by SubscriptionID and
 * calls NotifyData only on a PhonebookSubscription.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class PhonebookNotifyUserEmailAddressAction : NotifyQueue.NotifyAction
    {
        #region Fields
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(PhonebookNotifyUserEmailAddressAction));
        private TChangeInfo info;
        /// <summary>
        /// Email address data; its declared type TPBXPhonebookUserEmailAddressData selects which
        /// NotifyData overload is called below, the same method name the chat user ID action uses
        /// with other data.
        /// </summary>
        private TPBXPhonebookUserEmailAddressData status;
        #endregion

        #region Constructor and Destructor

        public PhonebookNotifyUserEmailAddressAction(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookUserEmailAddressData status) : base(callbackFacade)
        {
            this.info = info;
            this.status = status;
        }

        #endregion

        #region Methods

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // info must be non-null here, since its SubscriptionID was read just above.
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnUserEmailAddressChanged", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyData(info, status);
            }
        }
        #endregion
    }
}
