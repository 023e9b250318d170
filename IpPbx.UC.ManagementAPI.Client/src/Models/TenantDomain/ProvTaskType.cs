namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Defines a possible type of a provisioning task.
    /// </summary>
    public enum ProvTaskType
    {
        /// <summary>
        ///     The task processes the complete ACLP day one service order.
        /// </summary>
        ACLP_DayOneProvisioning = 1,

        /// <summary>
        ///     Assigns Make-a-Call number to a user.
        /// </summary>
        ACLP_AssignNumber = 2,

        /// <summary>
        ///     Removes a previously assigned Make-a-Call number from a user.
        /// </summary>
        ACLP_RemoveNumber = 3,
    }
}
