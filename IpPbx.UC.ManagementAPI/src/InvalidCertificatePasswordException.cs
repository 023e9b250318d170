using System;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Derives from VelvodexManagementApiException, so handlers for that base type also catch it.
    /// </summary>
    public class InvalidCertificatePasswordException : VelvodexManagementApiException
    {
        public InvalidCertificatePasswordException() : base() { }

        public InvalidCertificatePasswordException(string message) : base(message) { }

        public InvalidCertificatePasswordException(string message, Exception innerException) : base(message, innerException) { }
    }
}
