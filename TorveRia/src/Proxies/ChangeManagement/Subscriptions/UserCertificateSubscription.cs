using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// The class containting notifiers for <see cref="UserCertificateSubscription" />.
    /// </summary>
    public class UserCertificateSubscription : CallbackSubscription
    {
        /// <summary>
        /// Occurs when there is a change in the <see cref="UserCertificateSubscription" />.
        /// </summary>
        public event OnCallbackUserCertificate UserCertificateChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserCertificateSubscription" /> class.
        /// </summary>
        public UserCertificateSubscription()
            : base(SubscriptionType.UserCertificate)
        {
        }

        /// <summary>
        /// Typed event, then hook, then Notify, then TraceNotify; any exception stops the chain and
        /// is traced only.
        /// </summary>
        internal void NotifyUserCertificate(TChangeInfo Info, string thumbprint)
        {
            try
            {
                // The thumbprint is written to the Info trace.
                ClassTrace.TraceInfo("NotifyUserCertificate", "thumbprint: {0}", thumbprint);
                UserCertificateEventArgs args = new UserCertificateEventArgs(Info, thumbprint);

                if (UserCertificateChanged != null)
                {
                    UserCertificateChanged(this, args);
                }
                // The hook gets the raw thumbprint rather than the args.
                OnUserCertificateChanged(Info, thumbprint);
                Notify(args);
                TraceNotify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        public virtual void OnUserCertificateChanged(TChangeInfo Info, string thumbprint)
        { }
    }
}
