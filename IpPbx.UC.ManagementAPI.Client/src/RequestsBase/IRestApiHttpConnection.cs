using System;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Represents functionality.
    /// </summary>
    public interface IRestApiHttpConnection : IDisposable
    {
        /// <summary>
        /// Gets the HttpClient instance of this object.
        /// </summary>
        HttpClient Client { get; }

        /// <summary>
        /// Sets the access token to HttpClient instance.
        /// </summary>
        string AccessToken { set; }
    }
}
