using JetBrains.Annotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Represents existent record behaviour and action while importing phone book records
    /// </summary>
    [PublicAPI]
    public enum PhoneBookImportEnum
    {
        /// <summary>
        /// Deletes all existent records
        /// </summary>
        Delete,

        /// <summary>
        /// Replaces/Updates the existent records
        /// </summary>
        Update,

        /// <summary>
        /// Renames the importing records
        /// </summary>
        Rename,

        /// <summary>
        /// Skip the importing records found to be existent
        /// </summary>
        Skip
    }
}
