using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using TorveRia.Proxies.Users;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// SIP configuration data.
    /// </summary>
    public class SipCredentials : ValidatedEntity
    {
        /// <summary>
        /// SIP user id. ("User@Domain" or IP:Port)
        /// </summary>
        [RegularExpression(@"^[^@]+$", ErrorMessage = "The SIP user id may not contain an '@'")] 
        [StringLength(256)]
        public string UserId { get; set; }

        /// <summary>
        /// Determine which type of authentication to use (if any is required).
        /// </summary>
        [Required]
        public SipAuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// True, if the Velvodex Server is expecting challenges from this SIP Phone
        /// </summary>
        public bool ServerEnforcesSipAuthentication { get; set; }

        /// <summary>
        /// SIP user name used for authentication.
        /// </summary>
        [StringLength(256)]
        public string UserName { get; set; }

        /// <summary>
        /// SIP password used for authentication.
        /// </summary>
        public string Password { get; set; }
    }
}
