namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Location of a user; its dial prefixes and country and area codes shape how numbers are
    /// dialled.
    /// </summary>
    public class Location
    {
        /// <summary>
        /// The id of this location as used by the VelvodexWare server
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// The name of this location as used by the VelvodexWare server
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Dial prefixes and codes are strings, so leading zeros are kept.
        /// </summary>
        public string PublicAccessPrefix { get; set; }
        public string LongDistCallPrefix { get; set; }
        public string InternationalCallPrefix { get; set; }
        public string CountryCode { get; set; }
        public string AreaCode { get; set; }

        /// <summary>
        /// Link to the full location resource.
        /// </summary>
        public string Url { get; set; }
    }
}
