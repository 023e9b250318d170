namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// How the remote connector's certificates are handled.
    /// </summary>
    public enum CertificateMode
    {
    }
}
