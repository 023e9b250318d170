/*
 * Builds the key/value entries shown on the administrator home screen from admin facade calls.
 * GetAdminHomeScreenInfo creates one list and passes it to private helpers that each append their
 * own entries. The list order is therefore reseller entries, activation status, application
 * version, cloud connection, then user, logged-on user and group counts. Reseller and activation
 * entries depend on the installation type read from libManager, and activation status also depends
 * on the caller's roles, so either may be absent. A failure reading the product version or the
 * federation config becomes a fallback value instead of an exception.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using System;
    using System.Collections.Generic;
    using CommonServices;
    using CommonServices.PowerCloudApiService;
    using Configuration.Model.Info;
    using Extensions;
    using TorveRia.Proxies.Admin;
    using TorveRia.Proxies.GlobalConfig;
    using TorveRia.Proxies.PhoneClient;
    using TorveRia.WSAdminFacade;
    using TorroTia.Exceptions;
    using TenantDomain;
    using UserDomain;

    /// <summary>
    /// Implements data provider for general tenant information.
    /// </summary>
    public class GeneralInfoDP : DataProvider, IGeneralInfoDP
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralInfoDP" /> class.
        /// </summary>
        /// <param name="dataProviderContext">The data provider context.</param>
        public GeneralInfoDP(DataProviderContext dataProviderContext)
            : base(dataProviderContext)
        {
        }

        /// <summary>
        /// Gets the administrator home screen information.
        /// </summary>
        /// <returns>Administrator home screen information.</returns>
        public IEnumerable<UserAdminHomeInfo> GetAdminHomeScreenInfo()
        {
            var adminHomeScreenInfo = new List<UserAdminHomeInfo>();
            string applicationVersion;
            // Any exception while reading product info leaves the version as an empty string, so
            // the rest of the home screen is still built.
            try
            {
                int responseTime;
                var productInfo = this.AdminFacade.GetProductInfo(out responseTime);
                applicationVersion = productInfo.m_sProdVersion;
            }
            catch (Exception)
            {
                applicationVersion = string.Empty;
            }

            // Counts are read before the helpers run; an exception here is not caught and ends the
            // whole call.
            var entitiesCountInfo = this.AdminFacade.GetEntitiesCountInfo();

            // Both helpers append before the version entry is added, which puts their entries at
            // the front of the list.
            this.PopulateResellerInfo(adminHomeScreenInfo, this.AdminFacade);
            this.PopulateActivationStatus(adminHomeScreenInfo, this.AdminFacade);

            // Add other home screen info values
            adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.ApplicationVersion, applicationVersion));
            // Adds one CloudConnection entry, placed between the version and the counts.
            this.DetermineCloudConnection(adminHomeScreenInfo, this.AdminFacade);
            adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.UsersCount, entitiesCountInfo.UsersCount.ToString()));
            adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.UsersLoggedOnCount, entitiesCountInfo.UsersLoggedOnCount.ToString()));
            adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.GroupsCount, entitiesCountInfo.GroupsCount.ToString()));

            return adminHomeScreenInfo;
        }

        /// <summary>
        /// Maps the federation flags to a display text and appends it under CloudConnection. Only
        /// SSystemException from reading the config is turned into "Interrupted"; other exceptions
        /// pass up to the caller.
        /// </summary>
        private void DetermineCloudConnection(List<UserAdminHomeInfo> adminHomeScreenInfo, AdminFacade adminFacade)
        {
            string cloudConnection = string.Empty;
            FederationConfig federationConfig;
            try
            {
                federationConfig = adminFacade.GetFederationConfig();
            }
            catch (SSystemException)
            {
                adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.CloudConnection, "Interrupted"));
                return;
            }

            // An uninitialized messaging system means no cloud connection is needed, whatever the
            // federation flags say, so this check comes before any flag check.
            GlobalConfiguration globalConfiguration = new GlobalConfiguration(this.libManager, true);

            if (globalConfiguration.MessagingSystem == TorveRia.Proxies.GlobalConfig.MessagingSystem.Uninitialized)
            {
                cloudConnection = "Not Required";
            }
            else if ((federationConfig.OperatorTenant && !federationConfig.OperatorPending && !federationConfig.FederationEnabled)
                || (federationConfig.FederationEnabled && !federationConfig.OperatorPending && !federationConfig.OperatorTenant))
            {
                // Covers an operator tenant without federation, or federation without an operator
                // tenant, both with nothing pending. For example OperatorTenant true,
                // FederationEnabled false and OperatorPending false land here.
                cloudConnection = "Deactivated";
            }
            else if (!federationConfig.Confirmed && !federationConfig.FederationEnabled && !federationConfig.OperatorPending && !federationConfig.OperatorTenant)
            {
                cloudConnection = "Not Connected";
            }
            else if (federationConfig.Confirmed && federationConfig.FederationEnabled && federationConfig.OperatorTenant && !federationConfig.OperatorPending)
            {
                // Needs Confirmed, FederationEnabled and OperatorTenant all true with nothing
                // pending; the same flags with Confirmed false fall through to the waiting text
                // below.
                cloudConnection = "Established";
            }
            else if (federationConfig.FederationEnabled && federationConfig.OperatorTenant && federationConfig.OperatorPending)
            {
                // FederationEnabled, OperatorTenant and OperatorPending all true give this text
                // whatever Confirmed is.
                cloudConnection = "Established (Services pending...)";
            }
            else if (federationConfig.FederationEnabled && federationConfig.OperatorTenant)
            {
                cloudConnection = "Established (waiting for conformation...)";
            }

            // A flag combination that no branch matches, such as Confirmed true with every other
            // flag false, is added with an empty text.
            adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.CloudConnection, cloudConnection));
        }

        private void PopulateResellerInfo(List<UserAdminHomeInfo> adminHomeScreenInfo, AdminFacade adminFacade)
        {
            // Reseller entries appear only for CloudLicensed and VelvodexOn installations, and
            // then all three are added together.
            if (this.libManager.GetInstallationType() == InstallationType.CloudLicensed
                || this.libManager.GetInstallationType() == InstallationType.VelvodexOn)
            {
                var resellerInfo = adminFacade.GetResellerInfo();

                adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.ResellerName, resellerInfo.Name));
                adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.ResellerEMail, resellerInfo.EMail));
                adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.TenantName, resellerInfo.TenantName));
            }
        }

        /// <summary>
        /// Adds ActivationStatus only when the caller has the reseller or system admin scope role
        /// and the installation is CloudLicensed or Hosted. These are the same installation types
        /// that ActivationDP.GetActivationStatus accepts; otherwise nothing is added.
        /// </summary>
        private void PopulateActivationStatus(List<UserAdminHomeInfo> adminHomeScreenInfo, AdminFacade adminFacade)
        {
            PhoneClientFacade clientFacade = this.libManager.GetPhoneClientFacade();
            var hasRoleForActivationStatus = clientFacade.HasRole(TorveRia.WSPhoneClientFacade.BuildInRoles.ResellerAdminScope)
                || clientFacade.HasRole(TorveRia.WSPhoneClientFacade.BuildInRoles.SystemAdminScope);

            var installationType = this.libManager.GetInstallationType();
            var isSupportedInstallationType =
                installationType == InstallationType.CloudLicensed
                || installationType == InstallationType.Hosted;

            if (hasRoleForActivationStatus && isSupportedInstallationType)
            {
                string activationStatus = this.GetActivationStatusInfo(adminFacade);

                adminHomeScreenInfo.Add(new UserAdminHomeInfo(UserAdminHomeInfoKey.ActivationStatus, activationStatus));
            }
        }

        /// <summary>
        /// Reduces the license flags to one enum member name. It checks Evaluation first, then
        /// Licensed, then Activated, and falls back to NotActivated. For example, IsLicensed and
        /// IsActivated both true give "Licensed".
        /// </summary>
        private string GetActivationStatusInfo(AdminFacade adminFacade)
        {
            LicenseActivationStatus providerStatus = adminFacade.GetActivationStatus();

            var activationStatus = nameof(ActivationStatus.NotActivated);

            if (providerStatus.IsEvaluation)
            {
                activationStatus = nameof(ActivationStatus.Evaluation);
            }
            else if (providerStatus.IsLicensed)
            {
                activationStatus = nameof(ActivationStatus.Licensed);
            }
            else if (providerStatus.IsActivated)
            {
                activationStatus = nameof(ActivationStatus.Activated);
            }

            return activationStatus;
        }

        /// <summary>
        /// Resolves the typed PowerCloud API client from the common services adapter.
        /// </summary>
        private static IPowerCloudApiServiceClient GetPowerCloudClient(ICommonServicesAdapter commonServicesAdapter)
        {
            return commonServicesAdapter.GetServiceClient<IPowerCloudApiServiceClient>();
        }
    }
}
