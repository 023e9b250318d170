namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Used as the return value for enumeration requests. 
    /// </summary>
    public class PublicNumberInfo
    {
        /// <summary>
        /// The internal id. 
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The number. 
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// The Url.
        /// </summary>
        public string Url { get; set; }

    }
}
