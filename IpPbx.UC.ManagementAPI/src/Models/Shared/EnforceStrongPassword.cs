namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// Represents whether a Strong Password should be required when setting password for a configuration entity (user or administrator).
    /// </summary>
    public enum EnforceStrongPassword
    {
        /// <summary>
        /// Strong password is not enforced for any higher level configuration entities.
        /// </summary>
        No = 0,

        /// <summary>
        /// Strong password is enforced for all higher level configuration entities.
        /// </summary>
        Yes = 1,

        /// <summary>
        /// Strong password is not required by configuration entity. The flag gets inherited from a higher level configuration
        /// entity (on the level of administrator it is tenants 'DefaultAdminsEnforceStrongPassword', on the level of user
        /// it is the flag of the distribution group by precedence, and if not set to the tenants flag).
        /// </summary>
        Default = 2
    }
}
