using TorveRia.Proxies;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using System;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    // Delegate to receive instant change notifications
    public delegate void OnUserMessageCountChanged(UserMessageCountSubscription sender, UserMessageCountEventArgs args);
}
