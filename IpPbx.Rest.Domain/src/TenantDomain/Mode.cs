namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Modes for the root certificate of the Redirect Server; Automatic is 0 and is the default.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// The Redirect Server generates its root ssl certificate.
        /// </summary>
        Automatic,

        /// <summary>
        /// There is no SSL internal SSL communication.
        /// </summary>
        Manual,

        /// <summary>
        /// The Administrator's certificate is used as root. 
        /// </summary>
        SelfSigned
    }
}
