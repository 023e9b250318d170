namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using TorveRia.WSAdminFacade;

    /// <summary>
    /// Service provider for connect and disconnect functionality for supporting federation mode.
    /// </summary>
    internal class RemoteServicesDP : DataProvider, IRemoteServicesDP {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServicesDP"/> class.
        /// </summary>
        /// <param name="dataProviderContext">The data provider context.</param>
        public RemoteServicesDP(DataProviderContext dataProviderContext)
            : base(dataProviderContext) {
        }

        /// <summary>
        /// Gets the current connect status.
        /// </summary>
        /// <returns>FederationConfig.</returns>
        public FederationConfig GetConnectStatus() {
            return this.AdminFacade.GetFederationConfig();
        }

        /// <summary>
        /// Connects or disconnects to the cloud service.
        /// </summary>
        /// <param name="connect">Whether to connect or disconnect.</param>
        /// <returns>Result of the operation.</returns>
        public FederationConfig Connect(bool connect) {
            // A null config is replaced with a fresh one, so only FederationEnabled is set on it
            // and its other flags keep their default values.
            FederationConfig fedConfig = this.AdminFacade.GetFederationConfig() ?? new FederationConfig();
            fedConfig.FederationEnabled = connect;

            // Read, modify, write: the config is read, FederationEnabled is changed, and the whole
            // object is written back; any other flags present are sent back as they were read.
            return this.AdminFacade.PutFederationConfig(fedConfig);
        }
    }
}
