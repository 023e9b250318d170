using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// An interface of a REST API client factory.
    /// </summary>
    public interface IRestApiFactory
    {
        /// <summary>
        /// Creates a new instance of a request handler for authentication purposes. No authentication token is attached. Do not use this method if the request uses authentication token.
        /// </summary>
        /// <returns>New instance of a request handler for authentication purposes.</returns>
        /// <exception cref="System.InvalidOperationException">Thrown when you are using this method and current session is in authenticated state.</exception>
        IClientFactory GetRequestHandler();

        /// <summary>
        /// Creates a new instance of a request handler. Request contains a valid authentication token.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <returns>New instance of a request handler.</returns>
        IClientFactory GetRequestHandler(string accessToken);
    }
}
