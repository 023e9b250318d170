/*
 * Holds the parts of the REST proxy address and joins them into a base URI for one PBX server.
 */
namespace DorriNo.CdsApi
{
    /// <summary>
    /// configuration for the rest api
    /// </summary>
    public class CdsRestApiConfiguration
    {
        public string RestProxyPlatform { get; set; } = @"IpPbx";
        public string RestProxyApiType { get; set; } = @"Client";
        public string RestProxyVerMajor { get; set; } = @"1";
        public string RestProxyVerMinor { get; set; } = @"0";

        /// <summary>
        /// builds the base url for the uriheader
        /// </summary>
        /// <param name="pbxServer">the pbx server instance</param>
        /// <returns></returns>
        public string GetBaseUri(string pbxServer)
        {
            // Scheme and port 9100 are fixed. With the defaults the path is IpPbx/Client/v1.0/ and
            // always ends in a slash. A null server leaves the host empty.
            return "https://" + pbxServer + ":9100/"
                   + RestProxyPlatform
                   + '/'
                   + RestProxyApiType
                   + "/v" + RestProxyVerMajor + '.' + RestProxyVerMinor
                   + '/';
        }

    }
}
