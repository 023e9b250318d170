namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Describes the matching process of VelvodexWare users and federation users
    /// </summary>
    public enum UserSyncType
    {
        /// <summary>
        /// there won't be any user synchronization,
        /// therefore automatically adding of federation users are disabled 
        /// </summary>
        None,

        /// <summary>
        /// federated contacts will be checked if a user with a matching SIP address exists.
        /// The contact will be added as local contact to this user.
        /// </summary>
        MatchByMailAddress,

        /// <summary>
        /// If an federated contact could not be matched within existing VelvodexWare users it will generate a new VelvodexWare user
        /// and add the federated contact to this user and synchronize the data periodic from the partners organization.
        /// </summary>
        MatchByMailAddressOrImport
    }
}
