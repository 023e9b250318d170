/*
 * Holds the data for one active call: a numeric id, three peer records, a status string, and start
 * and duration values in several forms.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info
{
    public class ActiveCallInfo
    {
        public int CallId { get; set; }
        public ActiveCallPeerInfo OriginatationPeer { get; set; }
        public ActiveCallPeerInfo DestinationPeer { get; set; }
        public ActiveCallPeerInfo CalledPeer { get; set; }
        public string CallStatus { get; set; }
        /// <summary>
        /// Start, Duration and DurationTotalMilliseconds have private setters, so code outside this
        /// class cannot assign them.
        /// </summary>
        public DateTime Start { get; private set; }
        public string Duration { get; private set; }
        public int StartFileTimeUtc { get; set; }
        public int DurationTotalMilliseconds { get; private set; }
    }
}
