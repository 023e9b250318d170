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
        /// The FILETIME is read as UTC.
        /// </summary>
        public DateTime Start => DateTime.FromFileTimeUtc(StartFileTime);
        public TimeSpan Duration
        {
            get
            {
                // Measured against UTC now, so it matches the UTC time kept in Start;
                // fractions of a second are dropped.
                var duration = DateTime.UtcNow.Subtract(Start);
                return new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds);
            }
        }
        public long StartFileTime { get; set; }
        public long DurationTotalMilliseconds => (long)Duration.TotalMilliseconds;
    }
}
