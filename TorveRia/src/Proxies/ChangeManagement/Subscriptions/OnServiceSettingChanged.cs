using TorveRia.Proxies;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using System;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    // Delegate to receive instant change notifications
    public delegate void OnServiceSettingChanged(ServiceSettingSubscription sender, ServiceSettingEventArgs args);
}
