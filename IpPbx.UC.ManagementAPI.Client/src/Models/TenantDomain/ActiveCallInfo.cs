/*
 * Plain data holder for one call: three peer records, a state, and start time and duration each
 * stored twice in different forms.
 */
using System;
using IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info;
using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ActiveCallInfo
    {
        public int CallId { get; set; }
        public ActiveCallPeerInfo OriginationPeer { get; set; }
        public ActiveCallPeerInfo DestinationPeer { get; set; }
        public ActiveCallPeerInfo CalledPeer { get; set; }
        public ActiveCallState CallStatus { get; set; }
        public DateTime Start { get; set; }
        public string Duration { get; set; }
        /// <summary>
        /// Set independently of Start and Duration; nothing here keeps the pairs consistent.
        /// </summary>
        public long StartFileTimeUtc { get; set; }
        public long DurationTotalMilliseconds { get; set; }
    }
}
