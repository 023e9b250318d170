using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Login settings for a user; each login path has its own allow flag.
    /// </summary>
    public class IpPbxLoginCredentials : ValidatedEntity
    {
        /// <summary>
        /// Specifies whether the user is allowed to login using Windows Security.
        /// </summary>
        public bool WindowsLoginAllowed { get; set; }

        /// <summary>
        /// Specifies the Windows users's login information to be used to login to the IpPbx. 
        /// This information will be ignored if <see cref="WindowsLoginAllowed"/> is false.
        /// </summary>
        public string[] VelvodexItWindowsAccount { get; set; }
        /// <summary>
        /// Is IpPbx-Login allowed?
        /// </summary>
        public bool IpPbxLoginAllowed { get; set; }

        /// <summary>
        /// An optional login name for IpPbx clients.
        /// </summary>
        [StringLength(150)]
        public string Login { get; set; }

        /// <summary>
        /// The plain, unencrypted password for the user
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Specifies if a user needs to change its password on the first login to the IpPbx
        /// </summary>
        public bool ChangePasswordOnFirstLogin { get; set; }

        /// <summary>
        /// Specifies whether the user is allowed to login using Federated Login
        /// </summary>
        public bool FederatedLoginAllowed { get; set; }

        /// <summary>
        /// Indicates if the IpPbx login password is set
        /// </summary>

        public bool IpPbxPasswordSet { get; set; }

        /// <summary>
        /// Attribute checks run first in the base class, then the cross-field rule.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            // A Login is required only when IpPbx login is allowed, so an empty Login is accepted
            // when it is switched off.
            if (IpPbxLoginAllowed && string.IsNullOrEmpty(Login))
                throw new ValidationException("No value was provided for the user Login name");
        }
    }
}
