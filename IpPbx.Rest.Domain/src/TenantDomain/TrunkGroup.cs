/*
 * Trunk group properties and trunk recording settings. It covers a named boolean property and a
 * recording codec description with encoder and decoder command lines and a MIME type. It also
 * holds the recording configuration, which selects one codec and lists those available.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TorveRia.Proxies.GlobalConfig;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TrunkGroupProperty
    {
        /// <summary>
        /// Written and read as the member name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkGroupPropertyName Name { get; set; }
        public bool? BoolValue { get; set; }
    }

    public class TrunkRecordingCodec
    {
        public RecordingCodec Codec { get; set; }
        public string CodecName { get; set; }
        public string Extension { get; set; }
        public string EncoderCommandLine { get; set; }
        public string DecoderCommandLine { get; set; }
        public string MimeType { get; set; }
    }

    public class TrunkRecordingConfiguration
    {
        public RecordingCodec RecordingCodec { get; set; }

        [ReadOnly(true)]
        public List<TrunkRecordingCodec> AvailableCodecs { get; set; } = new List<TrunkRecordingCodec>();

        public RecDirectionType RecDirections { get; set; }

        public string RecFolder { get; set; }

        public bool RecEnabled { get; set; }

        public bool RecAll { get; set; }

        public List<string> RecAutoNumbers { get; set; }

        public string RecDtmfOn { get; set; }

        public string RecDtmfOff { get; set; }

        /// <summary>
        /// Nullable, so an unset retention is distinct from 0. The maximum beside it is marked
        /// ReadOnly.
        /// </summary>
        public int? RetentionDays { get; set; }

        [ReadOnly(true)]
        public int? MaxRetentionDays { get; set; }

        public int? RecordingsStorageSizeInMB { get; set; }

        public int? MaxRecordingsStorageSizeInMB { get; set; }

        public RecFileHandling RecFileHandling { get; set; }

        public TrunkRecordingConfiguration()
        {
            // Set here so the list is not null on a fresh instance.
            RecAutoNumbers = new List<string>();
        }
    }
}
