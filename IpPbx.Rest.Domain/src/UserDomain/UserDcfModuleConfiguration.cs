using IpPbx.Rest.Domain.Extensions.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents a module with keys to configure (write on the Dcf)
    /// </summary>
    public class UserDcfModuleConfiguration : ValidatedEntity
    {
        /// <summary>
        /// Gets or sets the mac address.
        /// </summary>
        /// <value>
        /// The mac address.
        /// </value>
        public string MacAddress { get; set; }
        /// <summary>
        /// Gets or sets the keys module.
        /// </summary>
        /// <value>
        /// The keys module.
        /// </value>
        public int KeysModule { get; set; }

        /// <summary>
        /// over write all the phone keys with the provided collection
        /// </summary>
        [UserDcfPhoneKeyList(ErrorMessage = "Some attributes of UserDcfPhoneKey are not set correctly")]
        public UserDcfPhoneKey[] Keys { get; set; }
    }
}
