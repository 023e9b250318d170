namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using System.ComponentModel.DataAnnotations;
    using Configuration.Model.Info;
    using Extensions;
    using TorveRia.WSAdminFacade;
    using TenantDomain;

    /// <summary>
    /// Provide activation functionality.
    /// </summary>
    public class ActivationDP : DataProvider, IActivationDP {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationDP"/> class.
        /// </summary>
        /// <param name="dataProviderContext">The data provider context.</param>
        public ActivationDP(DataProviderContext dataProviderContext)
            : base(dataProviderContext) {
        }

        /// <summary>
        /// Method to test if the tenant can reach the license server.
        /// </summary>
        /// <returns>True if SUCCESS.</returns>
        public bool CanConnectToServer() {
            return this.AdminFacade.TestLicenseServerConnection();
        }

        /// <summary>
        /// Gets the id of the current instance as known by the license server.
        /// </summary>
        /// <returns>Inzance ID.</returns>
        public string GetInstanceId() {
            return this.AdminFacade.GetInstanceId();
        }

        /// <summary>
        /// Gets the current activation status (of VelvodexIt! only since license server is aware of others as well).
        /// </summary>
        /// <returns>Activation status.</returns>
        public LicenseActivationStatus GetActivationStatus() {
            var installationType = this.libManager.GetInstallationType();
            var supportedInstallationType =
                installationType == InstallationType.CloudLicensed
                || installationType == InstallationType.Hosted;

            // Other installation types get a default status object and the facade is never called.
            if (!supportedInstallationType) {
                return new LicenseActivationStatus();
            }

            return this.AdminFacade.GetActivationStatus();
        }

        /// <summary>
        /// Request an activation at the license server for the current instance ID.
        /// </summary>
        /// <param name="activationParams">Parameters for activation.</param>
        /// <returns>Result from the license server.</returns>
        public bool SendActivationRequest(ActivationParameters activationParams) {
            // FromLocalConfiguration is only accepted on Hosted installations; everywhere else it
            // throws ValidationException before anything is sent.
            if (activationParams.ActivationType == ActivationType.FromLocalConfiguration
                && this.libManager.GetInstallationType() != InstallationType.Hosted) {
                throw new ValidationException(
                    "Could not send the activate request. Only hosted environments support this kind of activation.");
            }

            // On CloudLicensed, a non-empty key is stored before the request is sent, so the
            // request can use it; an empty key is rejected only for WithActivationKey, and other
            // types go ahead without one.
            if (this.libManager.GetInstallationType() == InstallationType.CloudLicensed) {
                if (!string.IsNullOrEmpty(activationParams.ActivationKey)) {
                    this.AdminFacade.PutActivationKey(activationParams.ActivationKey);
                }
                else if (activationParams.ActivationType == ActivationType.WithActivationKey) {
                    throw new ValidationException("Could not send the activate request for CloudLicensed mode. The activationKey is empty.");
                }
            }

            return AdminFacade.SendActivationRequest(activationParams.ActivationType);
        }

        /// <summary>
        /// Validates the activation key.
        /// </summary>
        /// <param name="activationKey">The activation key.</param>
        /// <returns><c>True</c> if valid, otherwise <c>False</c>.</returns>
        public bool ValidateActivationKey(string activationKey)
        {
            return AdminFacade.ValidateActivationKey(activationKey);
        }

        /// <summary>
        /// Entered the activation key.
        /// </summary>
        /// <param name="activationKey">The activation key.</param>
        /// <returns><c>True</c> if success, otherwise <c>False</c>.</returns>
        public bool EnterActivationKey(string activationKey)
        {
            // This always returns true; a failure can only show up as an exception thrown by the
            // facade.
            AdminFacade.PutActivationKey(activationKey);
            return true;
        }

        public string GetActivationKey(bool createNew)
        {
            return createNew ? AdminFacade.CreateActivationKey() : AdminFacade.GetActivationKey();
        }
    }
}
