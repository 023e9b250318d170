/*
 * Serializable row describing one trunk recording: direction, trunk, start and end times,
 * duration, and the internal, origination and remote parties, each given as address, canonical
 * address and name. The optional file fields describe the stored recording file.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using IpPbx.Configuration.Model.Parameters;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class TrunkRecordingViewEntry
    {
        [DataMember]
        public int TrunkRecordingId { get; set; }
        [DataMember]
        public CallDirection CallDirection { get; set; }
        [DataMember]
        public string TrunkName { get; set; }
        /// <summary>
        /// The DateTimeKind attribute marks start and end as UTC values.
        /// </summary>
        [DataMember]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime StartTimeUtc { get; set; }
        [DataMember]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime EndTimeUtc { get; set; }
        /// <summary>
        /// Carried as its own field rather than computed from the start and end times.
        /// </summary>
        [DataMember]
        public int DurationInSeconds { get; set; }
        [DataMember]
        public string InternalAddress { get; set; }
        /// <summary>
        /// Each party keeps the raw address beside a canonical form, so both are available to the
        /// reader.
        /// </summary>
        [DataMember]
        public string InternalAddressCanonical { get; set; }
        [DataMember]
        public string InternalName { get; set; }
        [DataMember]
        public string OriginationAddress { get; set; }
        [DataMember]
        public string OriginationAddressCanonical { get; set; }
        [DataMember]
        public string OriginationName { get; set; }
        [DataMember]
        public string RemoteAddress { get; set; }
        [DataMember]
        public string RemoteAddressCanonical { get; set; }
        [DataMember]
        public string RemoteName { get; set; }

        /// <summary>
        /// The file fields are nullable, so a row can exist with no file id, size or download time.
        /// </summary>
        [DataMember]
        public Guid? FileId { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// An Int32 limits the reported size to about 2 GiB.
        /// </summary>
        [DataMember]
        public Int32? OriginalFileSize { get; set; }
        /// <summary>
        /// A DateTimeOffset keeps its own offset, unlike the UTC DateTime fields above.
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastDownloadedAt { get; set; }
    }
}
