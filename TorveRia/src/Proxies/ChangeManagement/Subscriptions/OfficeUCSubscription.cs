/*
 * Raises rich presence (OfficeUC) notifications. NotifyRichStatus builds an OfficeUCEventArgs and
 * passes it first to the event handlers, then to the overridable hook, then to the inherited
 * Notify and TraceNotify. Failures are logged and swallowed. On failure, error tracing is switched
 * on if it was off.
 */
using System;
using TorveRia.Proxies.UserPhoneBook;
using TorveRia.WSCDS;


namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class OfficeUCSubscription : CallbackSubscription
    {
        public event OnRichPresenceChanged StatusChanged;

        public OfficeUCSubscription()
            : base(SubscriptionType.OfficeUC)
        {
        }

        internal void NotifyRichStatus(TChangeInfo info, RichPresenceInfo status)
        {
            try
            {
                // Dereferences status before the args exist, so a null status goes straight to the
                // catch and nothing is raised.
                ClassTrace.TraceInfo("NotifyRichStatus", "(OfficeUC) UserName={0}, Status={1}", status.m_strUserName, status.PhonebookStatus.ToString());
                OfficeUCEventArgs args = new OfficeUCEventArgs(info, status);

                if (StatusChanged != null)
                {
                    StatusChanged(this, args);
                }
                OnStatusChanged(info, status);
                this.Notify(args);
                TraceNotify(args);
            }
            catch (Exception ex)
            {
                // Lifts the shared switch to Error so that the next TraceError is written. The
                // level stays raised for every later trace call.
                if (!ClassTrace.TraceSwitch.TraceError)
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;

                ClassTrace.TraceError("Notify", "(OfficeUC) Notify failed: {0}", ex.Message);
                // At the lifted Error level TraceInfo is false, so the stack detail appears only
                // if the level was already Info or higher.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        /// <summary>
        /// Empty hook for subclasses; it receives the raw RichPresenceInfo after the event handlers
        /// have run.
        /// </summary>
        public virtual void OnStatusChanged(TChangeInfo info, RichPresenceInfo status)
        { }


	}
}
