namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Whether the media of a call is encrypted.
    /// </summary>
    public enum MediaEncryptionType
    {
        Preferred = 1,
    }
}
