using System;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Interface defines a type of RestApiClient exception interpreter.
    /// </summary>
    public interface IRestApiExceptionHandler
    {
        /// <summary>
        ///     Handles HTTP status codes errors.
        /// </summary>
        /// <param name="response">The response body.</param>
        Exception HandleException(HttpResponseMessage response);
    }
}
