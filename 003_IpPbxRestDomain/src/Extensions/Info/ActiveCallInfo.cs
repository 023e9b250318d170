using System;


namespace IpPbx.Rest.Domain.Extensions.Info
{
    public class ActiveCallInfo
    {
        public uint CallId {get; set;}
        public ActiveCallPeerInfo OriginationPeer {get; set;}
        public ActiveCallPeerInfo DestinationPeer {get; set;}
        public ActiveCallPeerInfo CalledPeer {get; set;}
        public ActiveCallState CallStatus {get; set;}
        /// <summary>
        /// The FILETIME is read as local time and only its ticks are kept, then relabelled as UTC.
        /// </summary>
        public DateTime Start => new DateTime(DateTime.FromFileTime(StartFileTime).Ticks, DateTimeKind.Utc);
        public TimeSpan Duration
        {
            get
            {
                // Measured against local now, so it matches the local ticks kept in Start;
                // fractions of a second are dropped.
                var duration = DateTime.Now.Subtract(Start);
                return new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds);
            }
        }
        public long StartFileTime { get; set; }
        public long DurationTotalMilliseconds => (long)Duration.TotalMilliseconds;
    }
}
