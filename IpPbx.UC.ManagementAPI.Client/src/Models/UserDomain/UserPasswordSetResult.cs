namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Outcome of setting a password, with details when it failed.
    /// </summary>
    public class UserPasswordSetResult
    {
        public UserPasswordSetResultType Result { get; set; }

        /// <summary>
        /// May return the reason for password invalidation
        /// </summary>
        public string Details { get; set; }
    }
}
