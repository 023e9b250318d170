/*
 * Describes call detail record settings: the Mode, sent in JSON by enum name, and the file,
 * retention, database and digit masking values around it. The conditional attributes tie the
 * TextFilePath length rule and the DbRetentionDays rule to particular Mode values, Textfile and
 * Internal.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CallDetailRecordsConfiguration
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public CallDetailRecordsMode Mode { get; set; }

        [StringLengthIf(512, "Mode", CallDetailRecordsMode.Textfile,
            ErrorMessage = "TextFilePath must not exceed 512 characters")]
        public string TextFilePath { get; set; }

        /// <summary>
        /// No attribute applies here, so any int is accepted.
        /// </summary>
        public int MaxRetentionDays { get; set; }

        [RangeIf(1, int.MaxValue, "Mode", CallDetailRecordsMode.Internal,
            ErrorMessage = "DbRetentionDays must be a positive number")]
        public int DbRetentionDays { get; set; }

        public string OdbcConnectionString { get; set; }

        /// <summary>
        /// Zero passes this range, as does any value up to int.MaxValue.
        /// </summary>
        [Range(0, int.MaxValue,
            ErrorMessage = "MaxCdrFileSize must be a positive number")]
        public int MaxCdrFileSize { get; set; }

        /// <summary>
        /// A byte already caps at 255; the attribute narrows it to 0 through 128.
        /// </summary>
        [Range(0, 128, ErrorMessage = "HiddenDigitsNumber must be a number between 0 and 128")]
        public byte HiddenDigitsNumber { get; set; }

        [Range(0, int.MaxValue, ErrorMessage = "FileRetentonDays must be a positive number")]
        public int FileRetentionDays { get; set; }
    }
}
