namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Hold infos about the users and the administration profile assign.
    /// </summary>
    public class UsersWithAdministrationProfile
    {
        /// <summary>
        /// The id of the user.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// The full name of the user.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The logon name of the user.
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// The id of the tenant to which the user belongs.
        /// </summary>
        public int TenantId { get; set; }
        /// <summary>
        /// The single administration profile assigned to the user.
        /// </summary>
        public AdministrationProfile AdministrationProfile { get; set; }
        /// <summary>
        /// The resource uri.
        /// </summary>
        public string Url { get; set; }

    }
}
