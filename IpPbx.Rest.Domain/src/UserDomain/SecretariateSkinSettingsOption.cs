namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Unchanged is 0 and keeps the existing skin.
    /// </summary>
    public enum SecretariateSkinSettingsOption
    {
        /// <summary>
        /// Keep the old setting
        /// </summary>
        Unchanged,
        /// <summary>
        /// Copy the skin from the secretariate to the manager
        /// </summary>
        TransferToManager,
        /// <summary>
        /// Copy the skin from the manager to the secretariate
        /// </summary>
        TransferToSecretariate
    }
}
