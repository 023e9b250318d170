namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Unchanged is 0.
    /// </summary>
    public enum SecretariateSpeedDialOption
    {
        /// <summary>
        /// Keep the the old setting
        /// </summary>
        Unchanged,
        /// <summary>
        /// Insert number of secretariate into first speed dial of the manager
        /// </summary>
        Insert,
        /// <summary>
        /// Overwrite first speed dial of manager with the number of the secretariate
        /// </summary>
        Overwrite
    }
}
