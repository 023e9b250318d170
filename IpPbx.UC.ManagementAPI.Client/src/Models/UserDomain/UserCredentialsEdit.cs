namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Request to change a user's login or password; EditType picks the kind of change.
    /// </summary>
    public class UserCredentialsEdit
    {
        /// <summary>
        /// The edit type that should be performed (i.e. reset the password or set a new password)
        /// </summary>
        public UserCredentialEditType EditType { get; set; }

        /// <summary>
        /// An optional (if policy is set accordingly) password to set for the specified user
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// An optional login to set for the specified user
        /// </summary>
        public string Login { get; set; }
        
        /// <summary>
        /// If this field is set, no password and login must be supplied
        /// </summary>
        public bool? UserHastToChangePassword { get; set; }
    }
}
