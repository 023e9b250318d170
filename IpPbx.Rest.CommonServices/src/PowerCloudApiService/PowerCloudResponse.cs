using System.Net;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    /// <summary>
    /// Wrapper around the object returned by a PowerCloud API call
    /// </summary>
    /// <typeparam name="T">the type of the object that the API call returns</typeparam>
    public class PowerCloudResponse<T>
    {
        /// <summary>
        /// 200 if the PowerCloud responded with a HTTP success, otherwise the appropriate HTTP error code.
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }

        /// <summary>
        /// True if the PowerCloud responded with a HTTP success, otherwise false.
        /// </summary>
        public bool IsSuccessful => StatusCode == HttpStatusCode.OK;

        /// <summary>
        /// The exception message returned by the PowerCloud in case of failure, otherwise null.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Return object from PowerCloud API if the PowerCloud responded with a HTTP success, otherwise null.
        /// </summary>
        public T Payload { get; private set; }

        /// <summary>
        /// Constructor when creating failure response
        /// </summary>
        /// <param name="statusCode">The HTTP status code returned by the PowerCloud API call.</param>
        /// <param name="message">The exception message returned by the PowerCloud API call.</param>
        public PowerCloudResponse(HttpStatusCode statusCode, string message)
        {
            // Payload stays default(T), which is null for reference types, on failure.
            StatusCode = statusCode;
            Message = message;
        }

        /// <summary>
        /// Constructor when creating success response
        /// </summary>
        /// <param name="payload">The value received from PowerCloud</param>
        public PowerCloudResponse(T payload)
        {
            // A success always reports 200 whatever success status the service actually returned,
            // and Message stays null.
            StatusCode = HttpStatusCode.OK;
            Payload = payload;
        }
    }
}
