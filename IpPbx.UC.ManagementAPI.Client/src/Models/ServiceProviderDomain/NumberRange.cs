namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds information about a NumberRange.
    /// </summary>
    public class NumberRange
    {
        /// <summary>
        /// The internal number range id. 
        /// </summary>
        public int NumberRangeId { get; set; }
        /// <summary>
        /// Allows you to specify which international caller prefixes are to be accepted with this number range, or which international caller prefix is to be used in outbound calls. 
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// Indicates that the trunker has multiple number ranges and allows the same internal numbers in other number ranges. Internally, the caller prefix and the local caller prefix is filled into this property. 
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// Determines the starting digits of this number range. With the number A till Z you are able to configure a wildcard. This is useful if you want to specify a list of independent number rantes. 
        /// </summary>
        public string HeadNumber { get; set; }
        /// <summary>
        /// Specifies the number range start. 
        /// </summary>
        public string TailNumberStart { get; set; }
        /// <summary>
        /// Specifies the number range end. 
        /// </summary>
        public string TailNumberEnd { get; set; }
        /// <summary>
        /// The realm string for this number range; the shown code sets no format or default for it,
        /// so an unset value simply serializes as null.
        /// </summary>
        public string Realm { get; set; }
        /// <summary>
        /// Specifies the number range type. Possible values are: Customer, Group, PublicNumber, QueueDirectInwardDialing.
        /// </summary>
        public string NumberType { get; set; }
        /// <summary>
        /// The resource URI of the number range. 
        /// </summary>
        public string Url { get; set; }
    }
}
