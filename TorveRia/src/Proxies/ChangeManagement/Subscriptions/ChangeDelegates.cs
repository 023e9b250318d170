
/*
 * Declares the callback signatures for change notifications. Each one receives the subscription
 * that raised the change and an event-args object of the matching kind. Four of them are internal
 * and three are public.
 */
namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
  internal delegate void OnEditablePhoneBookChanged(EditablePhoneBookSubscription sender, EditablePhoneBookEventArgs args);
  internal delegate void OnProfileItemChanged(CallProfileItemSubscription sender, CallProfileItemEventArgs args);
  /// <summary>
  /// This one is public, unlike the phone-book, profile and quota delegates, so code outside this
  /// assembly can handle tenant changes.
  /// </summary>
  public delegate void OnTenantChanged(TenantSubscription sender, TenantEventArgs args);
  public delegate void OnUserDefaultOutgoingInternalChanged(UserDefaultOutgoingInternalSubscription sender, UserDefaultOutgoingInternalEventArgs args);
  internal delegate void OnUserPhoneBookChanged(UserPhoneBookSubscription sender, UserPhoneBookEventArgs args);
  public delegate void OnUserPresenceDataChanged(UserPresenceDataSubscription sender, UserPresenceDataEventArgs args);
  internal delegate void OnUserQuotaExceededChanged(UserQuotaExceededSubscription sender, UserQuotaExceededEventArgs args);
}
