/*
 * Queues a remote inquiry change for a user. ProcessAction looks up the subscription by
 * SubscriptionID and forwards the TRemoteInquiry payload only to a UserRemoteInquirySubscription.
 */
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
  class UserRemoteInquiryNotifyAction : NotifyQueue.NotifyAction
  {
    internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(UserRemoteInquiryNotifyAction));

    TChangeInfo info;

    TRemoteInquiry config;

    public UserRemoteInquiryNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TRemoteInquiry config) : base(callbackFacade)
    {
      this.info = info;
      this.config = config;
    }

    /// <summary>
    /// Passes the action's own type name along with the lookup. If no subscription matches, or it
    /// has another type, the change is dropped silently.
    /// </summary>
    public override void ProcessAction()
    {
      CallbackSubscription cbs = this.callbackFacade.GetSubscription(this.info.SubscriptionID, this.GetType().Name);
      if (cbs != null && cbs is UserRemoteInquirySubscription)
      {
        ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cbs.SubscriptionType, this.info.EntityID);
        ((UserRemoteInquirySubscription)cbs).NotifyUserRemoteInquiry(this.info, this.config);
      }
    }
  }
}
