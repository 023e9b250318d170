namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// None, Preferred and Mandatory have the implicit values 0, 1 and 2.
    /// </summary>
    public enum DefaultMediaEncryptionType
    {
        None, // = 0x0000, // The clients are not expected to have TLS support. Depending on the media encryption mandatory flag media and additionally also signaling encryption for the phone will not be attempted by the server.
        Preferred,// = 0x0001, // The clients are expected to have TLS support. Media and possibly depending on the "IGNORE_SIP_TLS_MEDIA_ENCRYPTED_FLAG" feature flags the media encryption flag in SIP messages will result in signaling also being encrypted.
        Mandatory // = 0x0002, // Signaling and media encryption for the phone will be attempted by the server.
    }
}
