/*
 * Describes a phone number range as country code, area code, head number and tail start and end.
 * All parts are strings, so leading zeros such as a tail of "00" to "99" survive. It is the base
 * of NumberRangeInfo.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NumberRange
    {
        public int NumberRangeId { get; set; }

        public string CountryCode { get; set; }

        public string AreaCode { get; set; }

        public string HeadNumber { get; set; }

        public string TailNumberStart { get; set; }

        public string TailNumberEnd { get; set; }

        public string Realm { get; set; }

        public string NumberType { get; set; }

        public string Url { get; set; }
    }
}
