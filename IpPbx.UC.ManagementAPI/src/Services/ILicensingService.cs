using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Session;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Licensing, add-on features, feature profiles and remote service connection.
    /// </summary>
    public interface ILicensingService
    {
        Task<LicenseActivationStatus> GetActivationStatus();

        /// <summary>The installation's activation key (the licensing screen shows it and sends it with an activation request).</summary>
        Task<string> GetActivationKey();

        /// <summary>Has the server make a new activation key, and returns it.</summary>
        Task<string> CreateActivationKey();

        Task<bool> EnterActivationKey(string activationKey);

        Task<bool> SendActivationRequest(string activationType, string activationKey);

        /// <summary>
        /// The only method here that takes the session explicitly rather than working from ambient
        /// context.
        /// </summary>
        Task<LicenseInfoCollections> GetLicenseInfo(IManagementSession session);

        Task<string> RefreshLicenseInformation();

        Task<IEnumerable<AddOnFeatureInfo>> GetAvailableAddOnFeatures(int userId);

        Task<IEnumerable<AddOnFeatureInfo>> GetAddOnFeatures(int userId);

        Task<bool> AssignAddOnFeature(int userId, string featureId);

        Task<bool> RetainAddOnFeature(int userId, string featureId);

        Task<UsageInfo[]> GetLicenseUsage();

        Task<IEnumerable<int>> GetFeatureProfileUsers(int featureProfileId);

        Task<IEnumerable<int>> GetAddOnFeatureUsers(string featureId);

        /// <summary>
        /// Takes the full set of user ids for the feature and returns an int sequence.
        /// </summary>
        Task<IEnumerable<int>> UpdateAddOnFeatureUsers(string featureId, int[] userIds);

        Task UpdateFeatureProfileUsers(int profileId, int[] userIds);

        Task<IEnumerable<TenantFeatureProfile>> GetFeatureProfiles();

        Task<IEnumerable<RegisteredLicenseGroup>> GetRegisteredLicenses();

        Task<FederationConfig> GetConnectRemoteServicesStatus();

        /// <summary>
        /// connect is a flag, so one call both connects and disconnects; either way the resulting
        /// config is returned.
        /// </summary>
        Task<FederationConfig> ConnectRemoteServices(bool connect);

        /// <summary>
        /// Checks if the activation key is valid.
        /// </summary>
        /// <param name="activationKey">The activation key to verify.</param>
        Task<bool> ValidateActivationKey(string activationKey);
    }
}
