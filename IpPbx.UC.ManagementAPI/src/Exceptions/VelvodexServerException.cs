using System.Net;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// A failed call of the management API: its status code, and the server's text as the message.
    /// </summary>
    public class VelvodexServerException : VelvodexManagementApiException
    {
        public VelvodexServerException(HttpResponseMessage response)
            : base(response.Content?.ReadAsStringAsync().Result is { Length: > 0 } text ? text : response.ReasonPhrase)
        {
            Response = response;
            StatusCode = response.StatusCode;
        }

        public HttpResponseMessage Response { get; }

        public HttpStatusCode StatusCode { get; }
    }
}
