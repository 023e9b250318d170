namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// A (new) number range. A phone number range is defined by a quadruple
    /// (country code, area code, head number, tail number range).
    /// </summary>
    public class NumberRangeNew
    {
        /// <summary>
        /// Kept as strings so that leading zeros in codes and numbers are not lost.
        /// </summary>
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
