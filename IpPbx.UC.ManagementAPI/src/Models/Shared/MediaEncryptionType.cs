namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// Represents the levels of media encryption.
    /// </summary>
    public enum MediaEncryptionType
    {
        /// <summary>
        /// Encryption level, ordered by increasing strictness.
        /// </summary>
        None = 0,
        Preferred = 1,
        /// <summary>
        /// Media must be encrypted.
        /// </summary>
        Mandatory = 2
    }
}
