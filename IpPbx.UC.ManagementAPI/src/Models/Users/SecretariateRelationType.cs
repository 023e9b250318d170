namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Provides constants that specify the type of relations between secretariates and their managers.
    /// </summary>
    public static class SecretariateRelationType
    {
        /// <summary>
        /// If used to create the list of scretariates, the items of the list do NOT have defined <em>AssistedUserId</em>.
        /// In the mirrored case, the items of the list of assisted users do NOT have defined <em>SecretariateUserId</em>.
        /// </summary>
        public static readonly string Secretariate = "Secretariate";

        /// <summary>
        /// If used to create the list of scretariates, items of the list have defined <em>AssistedUserId</em>,
        /// which represents identifier of managers assisted by the secretariate.
        /// In the mirrored case, items of the list of managers have defined <em>SecretariateUserId</em>, which
        /// represents identifier of the secretariate that assists the manager.
        /// </summary>
        public static readonly string Manager = "Manager";
    }
}
