/*
 * Buffers appearance changes in a concurrent queue, so any thread can add them. Nothing is sent
 * when a change is added; changes leave the queue only when SendAll drains it to the notification
 * group of the messenger hub.
 */
using System.Collections.Concurrent;
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Hubs;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Services.Interfaces;
using Microsoft.AspNetCore.SignalR;

namespace IpPbx.Client.Plugin.ComSocket.Services
{
    /// <summary>
    /// Queues appearance changes; SendAll sends each queued change to the messengers that enabled
    /// event notifications, oldest first.
    /// </summary>
    public class UserAppearanceUpdateQueue : IUserAppearanceUpdateQueue
    {
        private readonly IHubContext<MessengerHub> messengerHub;
        private readonly ConcurrentQueue<VelvodexUserAppearance> queue = new ConcurrentQueue<VelvodexUserAppearance>();

        public UserAppearanceUpdateQueue(IHubContext<MessengerHub> messengerHubContext)
        {
            messengerHub = messengerHubContext;
        }

        public void AddAppearanceUpdate(VelvodexUserAppearance appearance)
        {
            queue.Enqueue(appearance);
        }

        public void SendAll()
        {
            // Changes added while the loop runs are sent in the same call. Two updates for the
            // same user are both sent, in the order they were added.
            while (queue.TryDequeue(out var appearance))
            {
                // Each SendAsync is started without waiting, so SendAll returns once the queue is
                // empty, not once clients have received the messages. Clients must handle the
                // method name "userAppearanceChanged".
                messengerHub.Clients.Group(HubBase.NotificationGroup).SendAsync("userAppearanceChanged", appearance.ToDto());
            }
        }
    }
}
