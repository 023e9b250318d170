namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Holds a password.
    /// </summary>
    public class PasswordChange
    {
        /// <summary>
        /// The password.
        /// </summary>
        /// The specified string must be at least 8 characters and no more than 20 characters long.
        public string Password { get; set; }
        /// <summary>
        /// Indicates, if the password is expired.
        /// </summary>
        public bool IsPasswordExpired { get; set; }

    }
}
