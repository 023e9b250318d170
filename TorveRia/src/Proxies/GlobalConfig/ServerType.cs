namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// The type of the product based on its prices differences, deployment variants, and usage limitations.
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// Default value for the raw SWConfigDataLib before its initialization by loading of the first GlobalConfig record.
        /// </summary>
        Enterprise = 0,
        /// <summary>
        /// A dedicated server instance for a distinct enterprise or exchange (ITSP) operator.
        /// </summary>
        Hosted,
        /// <summary>
        /// The cloud instance/tenant for a small enterprise with a market-based per-user monthly payment, and limited to 4 lines.
        /// Requires an external identity and access management (IAM) services having authentication and authorization.
        /// </summary>
        Cloud,
        /// <summary>
        /// A variant of cloud with licensed, per-user OS, and communication modules, where the actual usernames and hostnames are managed by the server.
        /// </summary>
        CloudLicensed
    }
}
