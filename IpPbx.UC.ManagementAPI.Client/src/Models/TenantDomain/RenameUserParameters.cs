namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Contains information about a new user.
    /// </summary>
    public class RenameUserParameters
    {
        /// <summary>
        /// Username.
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Password.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Indicates, if password is expired.
        /// </summary>
        public bool IsPasswordExpired { get; set; }
    }
}
