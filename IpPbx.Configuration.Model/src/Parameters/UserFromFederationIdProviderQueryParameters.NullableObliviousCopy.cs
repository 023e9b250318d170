using IpPbx.Configuration.Model.Info;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Container for query parameters to get the list of users and groups with delta capability from the server
    /// </summary>
    public class UserFromFederationIdProviderQueryParameters
    {
        /// <summary>
        /// The DeltaLink to query
        /// </summary>
        public string DeltaLink { get; set; }

        /// <summary>
        /// Indicates wether the removed users and groups are to be retrieved with the response.
        /// </summary>
        public bool IncludeRemoved { get; set; }
    }
}
