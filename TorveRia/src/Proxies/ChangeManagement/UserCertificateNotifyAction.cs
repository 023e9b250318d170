/*
 * Forwards a certificate thumbprint for a user to a UserCertificateSubscription. The change info
 * and thumbprint are stored at construction; ProcessAction resolves the subscription by
 * SubscriptionID and notifies it when the type matches.
 */
namespace TorveRia.Proxies.ChangeManagement
{
    using System;

    using TorveRia.WSCDS;
    using TorveRia.Proxies.ChangeManagement.Subscriptions;

    using TorroTia.Tracing;

    internal class UserCertificateNotifyAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(UserCertificateNotifyAction));

        private TChangeInfo m_Info;

        /// <summary>
        /// Thumbprint string passed through unchanged.
        /// </summary>
        private string m_Thumbprint;
        #endregion

        #region Constructor and Destructor

        public UserCertificateNotifyAction(CallbackFacade CallbackFacade, TChangeInfo Info, string Thumbprint) :
            base(CallbackFacade)
        {
            m_Info = Info;
            m_Thumbprint = Thumbprint;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(m_Info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is UserCertificateSubscription)
            {
                ((UserCertificateSubscription)callbackSubscription).NotifyUserCertificate(m_Info, m_Thumbprint);

                // The trace is written after the notify call, unlike the sibling actions, so an
                // exception thrown by NotifyUserCertificate leaves no trace entry for this change.
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, m_Info.EntityID);
            }
        }
        #endregion
    }
}
