/*
 * Describes one number range check: an action, the range itself, and optional ids of a range to
 * edit or delete and of a trunk or trunk group.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NumberRangeValidation
    {
        /// <summary>
        /// StringEnumConverter makes Newtonsoft write the action as its name, not its integer.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public NumberRangeValidationAction Action { get; set; }

        public NumberRange Range { get; set; }

        public int? EditNumberRangeId { get; set; }

        public int? DeleteNumberRangeId { get; set; }

        public int? TrunkId { get; set; }

        public int? TrunkGroupId { get; set; }
    }
}
