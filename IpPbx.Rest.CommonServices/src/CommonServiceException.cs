using System;
using System.Net;

namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// A failure to reach or understand an outside service; StatusCode tells the HTTP status that
    /// stands for it (500 unless given).
    /// </summary>
    public class CommonServiceException : Exception
    {
        public CommonServiceException(string message) : this(message, HttpStatusCode.InternalServerError)
        {
        }

        public CommonServiceException(string message, HttpStatusCode statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public CommonServiceException(string message, Exception innerException) : base(message, innerException)
        {
            StatusCode = HttpStatusCode.InternalServerError;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }
}
