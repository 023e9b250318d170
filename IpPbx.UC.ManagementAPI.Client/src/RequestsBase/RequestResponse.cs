using System.Net;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// The answer of one call: the value read from the body and the HTTP status.
    /// </summary>
    public class RequestResponse<T>
    {
        public T Value { get; set; }

        public HttpStatusCode StatusCode { get; set; }
    }

    /// <summary>
    /// A downloaded file: its content and the name the server gave it.
    /// </summary>
    public class FileResponse
    {
        public Stream Stream { get; set; }

        public string Filename { get; set; }
    }
}
