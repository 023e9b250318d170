using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Subscription for change types without a record of their own: a change of the entity raises
    /// Changed and the registered callbacks with the entity's id.
    /// </summary>
    public class GenericSubscription : CallbackSubscription
    {
        public event OnCallback Changed;

        public GenericSubscription(SubscriptionType eType)
            : base(eType)
        {
        }

        internal override void Notify(TChangeInfo info, string[] modifiedPoperties)
        {
            try
            {
                CallbackEventArgs args = new CallbackEventArgs(m_eType, info);
                if (Changed != null)
                    Changed(this, args);
                Notify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
            }
        }
    }
}
