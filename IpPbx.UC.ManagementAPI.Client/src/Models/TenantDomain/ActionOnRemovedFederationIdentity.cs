namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The action taken when a federated identity is removed.
    /// </summary>
    public enum ActionOnRemovedFederationIdentity
    {
        /// <summary>
        /// None is the zero default, so an unset value reads as None.
        /// </summary>
        None = 0,
        RemoveVelvodexWareUserIfNoAdmin = 1,
        RemoveVelvodexWareUser = 2,
    }
}
