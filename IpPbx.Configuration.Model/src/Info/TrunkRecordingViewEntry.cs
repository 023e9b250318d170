/*
 * A row describing one trunk recording: direction, trunk, UTC start and end times and duration,
 * the internal, originating and remote parties each as address, canonical address and name, plus
 * the stored file's ID, name, original size and last download time.
 */
using System;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Parameters;

namespace IpPbx.Configuration.Model.Info
{
    public class TrunkRecordingViewEntry
    {
        public int TrunkRecordingId { get; set; }
        public CallDirection CallDirection { get; set; }
        public string TrunkName { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime StartTimeUtc { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime EndTimeUtc { get; set; }

        /// <summary>
        /// Stored separately and not computed from the start and end times here.
        /// </summary>
        public int DurationInSeconds { get; set; }

        public string InternalAddress { get; set; }

        public string InternalAddressCanonical { get; set; }

        public string InternalName { get; set; }

        public string OriginationAddress { get; set; }

        public string OriginationAddressCanonical { get; set; }

        public string OriginationName { get; set; }

        public string RemoteAddress { get; set; }

        public string RemoteAddressCanonical { get; set; }

        public string RemoteName { get; set; }

        public Guid? FileId { get; set; }

        public string Name { get; set; }

        public int? OriginalFileSize { get; set; }

        public DateTimeOffset? LastDownloadedAt { get; set; }
    }
}
