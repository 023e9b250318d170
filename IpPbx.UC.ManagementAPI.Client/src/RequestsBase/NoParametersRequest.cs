/*
 * Defines a request type for API calls that carry no parameters. Each of the four overridden
 * builders, for header, path, query and body parameters, returns null rather than an empty array.
 */
using System.Net.Http;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Represents a rest api request withouth parameters.
    /// </summary>
    public class NoParametersRequest : RequestParametersBase
    {
        protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
        {
            return null;
        }

        protected override KeyValuePair<string, string>[] BuildInPathParameters()
        {
            return null;
        }

        protected override KeyValuePair<string, string>[] BuildInQueryParameters()
        {
            return null;
        }

        /// <summary>
        /// The body builder returns null like the other three, so any code reading these results
        /// must handle null rather than expect an empty array.
        /// </summary>
        protected override KeyValuePair<string, string>[] BuildInBodyParameters()
        {
            return null;
        }
    }
}
