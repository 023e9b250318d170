namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// How the remote connector's certificates are handled.
    /// </summary>
    public enum CertificateMode
    {
        // The one mode the configuration server's records carry over WCF, which needs a member
        // for the value 0 (named as the first mode of ScstCertificateMode).
        Automatic,
    }
}
