namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// The tenant a user belongs to.
    /// </summary>
    public class Tenant
    {
        /// <summary>
        /// Id of the tenant as known by VelvodexWare server
        /// </summary>
        public int TenantId { get; set; }

        /// <summary>
        /// Name of the tenant
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The tenant's domain name.
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// The URI to fetch all data about this tenant
        /// </summary>
        public string Url { get; set; }
    }
}
