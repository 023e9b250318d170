/*
 * Holds one session's failed login count and the earliest time another attempt is allowed.
 */
namespace IpPbx.UC.Portal.Models.Account
{
    public class FailedLoginsData
    {
        /// <summary>
        /// Gets or sets the number of failed logins
        /// </summary>
        public int FailedLogins { get; set; }

        /// <summary>
        /// Gets or sets the next allows login date
        /// </summary>
        public System.DateTime NextLoginDate { get; set; }
    }
}
