using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Full user record; nested objects may be null when the response leaves them out.
    /// </summary>
    public class User
    {

        /// <summary>
        /// The id of this user as known by VelvodexWare server
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// The name of this user
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Whether this user is locked or not
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// A comment for this user
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Call and CTI settings are kept as separate nested objects.
        /// </summary>
        public CallConfiguration CallConfiguration { get; set; }
        public CtiConfiguration CtiConfiguration { get; set; }

        /// <summary>
        /// If this is not null, then only a GET on /forwardings will yield a result, because the
        /// only CRUD operation on this object is to create it within a User object using POST to /userserver/v1/users
        /// Call forwarding settings.
        /// </summary>
        public ForwardingConfiguration ForwardingConfiguration { get; set; }

        /// <summary>
        /// The location of the user. Some settings (such as location specific dial prefixes (public access, national, international)) depend on this
        /// Contains a link to get the full location description
        /// </summary>
        public Location Location { get; set; }

        /// <summary>
        /// The tenant to which the user belongs
        /// </summary>
        public Tenant Tenant { get; set; }

        /// <summary>
        /// Information about the user's feature profile (i.e. his rights which phone features he is allowed to use). 
        /// Contains a link to get the full profile description
        /// </summary>
        public FeatureProfile FeatureProfile { get; set; }

        /// <summary>
        /// An extension entity for a user.
        /// May contain the user's voice number
        /// </summary>
        public Number VoiceNumber { get; set; }

        /// <summary>
        /// An extension entity for a user.
        /// May contain the user's fax number
        /// </summary>
        public Number FaxNumber { get; set; }

        /// <summary>
        /// The groups this user belongs to
        /// </summary>
        public Group[] Groups { get; set; }

        /// <summary>
        /// Account, password policy and login settings.
        /// </summary>
        public string Email { get; set; }
        public bool IsPasswordExpired { get; set; }
        public bool AllowSipLogin { get; set; }

        /// <summary>
        /// Credentials for SIP registration, kept apart from the IpPbx login credentials.
        /// </summary>
        public SipCredentials SipCredentials { get; set; }

        public IpPbxLoginCredentials IpPbxLoginCredentials { get; set; }
        public bool PasswordPolicyEnabled { get; set; }
        public bool IsPasswordPolicyDefault { get; set; }
        public bool ServerEnforcesStrongPassword { get; set; }

        /// <summary>
        /// The administration profile is given both by id and by name.
        /// </summary>
        public int AdminProfileId { get; set; }
        public string AdminProfileName { get; set; }
        /// <summary>
        /// The permissions the user holds for administration tasks.
        /// </summary>
        public FunctionalPermission[] FunctionalPermissions { get; set; }
        /// <summary>
        /// The user's PIN as a string, so leading zeros are kept.
        /// </summary>
        public string UserPin { get; set; }
        public string Url { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// The principal name used for Entra ID.
        /// </summary>
        public string EntraIdUniquePrincipalName { get; set; }
        public SystemConfigurationInfo SystemConfigurationInfo { get; set; }
        /// <summary>
        /// Mobile number kept in plain string form.
        /// </summary>
        public string NumberMobilePhone { get; set; }
    }
}
