namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Specifies the list of validation rules for user.
    /// </summary>
    public static class UserValidationRule
    {
        /// <summary>
        /// This rule requires the user name to be unique.
        /// </summary>
        public const string IsUniqueName = "IsUniqueName";

        /// <summary>
        /// This rule requires the e-mail address to be unique.
        /// </summary>
        public const string IsUniqueEmail = "IsUniqueEmail";

        /// <summary>
        /// This rule requires the PIN code of the user to be unique.
        /// </summary>
        public const string IsUniqueUserPin = "IsUniqueUserPin";

        /// <summary>
        /// This rule requires the SIP URI to be unique.
        /// </summary>
        public const string IsUniqueSipUserId = "IsUniqueSipUserId";

        /// <summary>
        /// This rule requires the login identifier to be unique.
        /// </summary>
        public const string IsUniqueLogin = "IsUniqueLogin";
    }
}
