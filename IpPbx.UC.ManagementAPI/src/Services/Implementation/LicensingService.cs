/*
 * Exposes licensing operations as thin async calls: activation keys and status, license
 * information and usage, add-on features per user, feature profiles, registered licenses and the
 * remote-services connection. Each method creates its own request object from the client factory
 * held by the base class, fills a parameter object where the endpoint needs one, awaits the call
 * and returns the result's Value. Calls share no state except that factory and the tenant id fixed
 * at construction, which only the activation-key lookup reads.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ActivationParameters = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ActivationParameters;
using AddOnFeatureInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AddOnFeatureInfo;
using LicenseActivation = IpPbx.UC.ManagementAPI.Client.Requests.tenant.LicenseActivation;
using LicenseActivationInfo = IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info.LicenseActivationStatus;
using LicenseActivationKeyRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.LicenseActivationKey;
using LicenseInfoRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.LicenseInfo;
using LicenseUsageRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.LicenseUsage;
using LicenseInfoCollections = IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade.LicenseInfoCollections;
using LicenseUsageInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UsageInfo;
using UserAddOnFeatureCurrent = IpPbx.UC.ManagementAPI.Client.Requests.tenant.UserAddOnFeatureCurrent;
using UserAddOnFeaturePossibles = IpPbx.UC.ManagementAPI.Client.Requests.tenant.UserAddOnFeaturePossibles;
using UserAddOnFeatureUsers = IpPbx.UC.ManagementAPI.Client.Requests.tenant.UserAddOnFeatureUsers;
using UserAddOnFeature = IpPbx.UC.ManagementAPI.Client.Requests.tenant.UserAddOnFeature;
using FeatureProfileUsers = IpPbx.UC.ManagementAPI.Client.Requests.tenant.FeatureProfileUsers;
using TenantFeatureProfile = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantFeatureProfile;
using TenantFeatureProfileRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.TenantFeatureProfile;
using RegisteredLicensesRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.RegisteredLicenses;
using RemoteServices = IpPbx.UC.ManagementAPI.Client.Requests.tenant.RemoteServices;
using FederationConfig = IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade.FederationConfig;

using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using RegisteredLicenseGroup = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.RegisteredLicenseGroup;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class LicensingService : BaseService, ILicensingService
    {
        /// <summary>The tenant whose activation key the older key request names.</summary>
        private readonly int tenantId;

        /// <summary>
        /// tenantId defaults to 0 when the caller omits it, and that 0 is then sent as the tenant
        /// of every activation-key lookup.
        /// </summary>
        public LicensingService(IClientFactory clientFactory, int tenantId = 0) : base(clientFactory)
        {
            this.tenantId = tenantId;
        }

        /// <summary>
        /// Reads the existing key without asking for a new one; CreateActivationKey makes the same
        /// call with createNew set to true.
        /// </summary>
        public async Task<string> GetActivationKey()
        {
            return await GetActivationKey(false);
        }

        public async Task<string> CreateActivationKey()
        {
            return await GetActivationKey(true);
        }

        /// <summary>The key as the tenant's activation-key request answers it; createNew has a new one made first.</summary>
        private async Task<string> GetActivationKey(bool createNew)
        {
            // This request type comes from the tenants namespace, which is separate from the
            // LicenseActivationKeyRequest alias that EnterActivationKey and ValidateActivationKey
            // use.
            var request = new IpPbx.UC.ManagementAPI.Client.Requests.tenants.LicenseActivationKey(clientFactory);
            // The tenant id is sent as a string, so the default 0 goes out as "0".
            var parameters = new IpPbx.UC.ManagementAPI.Client.Requests.tenants.LicenseActivationKey.LicenseActivationKey_Get_Parameters { tenantId = tenantId.ToString(), createNew = createNew };
            return (await request.LicenseActivationKey_GetAsync(parameters)).Value;
        }

        /// <summary>
        /// Reads the activation status without parameters; SendActivationRequest uses the same
        /// LicenseActivation request type to post.
        /// </summary>
        public async Task<LicenseActivationInfo> GetActivationStatus()
        {
            var request = new LicenseActivation(clientFactory);

            return (await request.LicenseActivation_GetAsync()).Value;
        }

        public async Task<bool> EnterActivationKey(string activationKey)
        {
            // Stores the key with a put and returns the endpoint's boolean; ValidateActivationKey
            // sends a key through a get on this same request type instead.
            var request = new LicenseActivationKeyRequest(clientFactory);
            var parameters = new LicenseActivationKeyRequest.LicenseActivationKeyPutParameters() { ActivationKey = activationKey };
            return (await request.LicenseActivationKey_PutAsync(parameters)).Value;
        }

        public async Task<bool> SendActivationRequest(string activationType, string activationKey)
        {
            var request = new LicenseActivation(clientFactory);
            // The type and the key are wrapped in an ActivationParameters object as the post body,
            // and neither string is checked here.
            var parameters = new LicenseActivation.LicenseActivationPostParameters() {
                ActivationParams = new ActivationParameters() {
                    ActivationType = activationType,
                    ActivationKey = activationKey
                }
            };
            return (await request.LicenseActivation_PostAsync(parameters)).Value;
        }

        public async Task<LicenseInfoCollections> GetLicenseInfo(IManagementSession session)
        {
            // Fetches the license collections with a plain get; RefreshLicenseInformation posts to
            // the same request type and returns a string instead.
            var request = new LicenseInfoRequest(clientFactory);

            return (await request.LicenseInfo_GetAsync()).Value;
        }

        public async Task<string> RefreshLicenseInformation()
        {
            var request = new LicenseInfoRequest(clientFactory);

            return (await request.LicenseInfo_PostAsync()).Value;
        }

        public async Task<IEnumerable<AddOnFeatureInfo>> GetAvailableAddOnFeatures(int userId)
        {
            // Queries the possibles endpoint for the user, whereas GetAddOnFeatures queries the
            // current one; both return AddOnFeatureInfo sequences.
            var request = new UserAddOnFeaturePossibles(clientFactory);
            var parameters = new UserAddOnFeaturePossibles.UserAddOnFeaturePossiblesGetParameters() { UserId = userId };

            return (await request.UserAddOnFeaturePossibles_GetAsync(parameters)).Value;
        }

        public async Task<IEnumerable<AddOnFeatureInfo>> GetAddOnFeatures(int userId)
        {
            var request = new UserAddOnFeatureCurrent(clientFactory);
            var parameters = new UserAddOnFeatureCurrent.UserAddOnFeatureCurrentGetParameters() { UserId = userId };

            return (await request.UserAddOnFeatureCurrent_GetAsync(parameters)).Value;
        }

        public async Task<bool> AssignAddOnFeature(int userId, string featureId)
        {
            var request = new UserAddOnFeature(clientFactory);
            // Assigning posts the user and feature pair; RetainAddOnFeature sends that same pair
            // as a delete on the same request type.
            var parameter = new UserAddOnFeature.UserAddOnFeaturePostParameters() { UserId = userId, FeatureId = featureId };

            return (await request.UserAddOnFeature_PostAsync(parameter)).Value;
        }

        public async Task<bool> RetainAddOnFeature(int userId, string featureId)
        {
            var request = new UserAddOnFeature(clientFactory);
            var parameter = new UserAddOnFeature.UserAddOnFeatureDeleteParameters() { UserId = userId, FeatureId = featureId };

            return (await request.UserAddOnFeature_DeleteAsync(parameter)).Value;
        }

        public async Task<LicenseUsageInfo[]> GetLicenseUsage()
        {
            var request = new LicenseUsageRequest(clientFactory);
            // Returns an array rather than a sequence, and no parameters are sent.
            return (await request.LicenseUsage_GetAsync()).Value;
        }

        public async Task<IEnumerable<int>> GetAddOnFeatureUsers(string featureId)
        {
            var request = new UserAddOnFeatureUsers(clientFactory);
            // Returns the user ids that the endpoint reports for the given feature.
            var parameter = new UserAddOnFeatureUsers.UserAddOnFeatureUsersGetParameters() { FeatureId = featureId };

            return (await request.UserAddOnFeatureUsers_GetAsync(parameter)).Value;
        }

        public async Task<IEnumerable<int>> UpdateAddOnFeatureUsers(string featureId, int[] userIds)
        {
            var request = new UserAddOnFeatureUsers(clientFactory);
            // The put carries the whole userIds array for the feature, and the call returns the
            // int sequence the endpoint answers with.
            var parameter = new UserAddOnFeatureUsers.UserAddOnFeatureUsersPutParameters() { FeatureId = featureId, UserIds = userIds };

            return (await request.UserAddOnFeatureUsers_PutAsync(parameter)).Value;
        }

        public async Task<IEnumerable<int>> GetFeatureProfileUsers(int featureProfileId)
        {
            var request = new FeatureProfileUsers(clientFactory);
            var parameter = new FeatureProfileUsers.FeatureProfileUsersGetParameters() { FeatureProfileId = featureProfileId };

            return (await request.FeatureProfileUsers_GetAsync(parameter)).Value;
        }

        public async Task UpdateFeatureProfileUsers(int profileId, int[] userIds)
        {
            var request = new FeatureProfileUsers(clientFactory);
            var parameter = new FeatureProfileUsers.FeatureProfileUsersPutParameters() { FeatureProfileId = profileId, UserIds = userIds };

            // Unlike the other updates, this one returns nothing, because the put's result is
            // awaited and then discarded, so the caller gets no result value.
            await request.FeatureProfileUsers_PutAsync(parameter);
        }

        public async Task<IEnumerable<TenantFeatureProfile>> GetFeatureProfiles()
        {
            var request = new TenantFeatureProfileRequest(clientFactory);

            // Lists the tenant's feature profiles; no parameters are sent.
            return (await request.TenantFeatureProfile_GetAsync()).Value;
        }

        public async Task<IEnumerable<RegisteredLicenseGroup>> GetRegisteredLicenses()
        {
            var request = new RegisteredLicensesRequest(clientFactory);

            return (await request.RegisteredLicenses_GetAsync()).Value;
        }

        public async Task<FederationConfig> GetConnectRemoteServicesStatus()
        {
            var request = new RemoteServices(clientFactory);

            // A handler is passed that yields null in place of an exception for the response it is
            // given. The null-conditional operator turns a null result into a null return instead
            // of a NullReferenceException, so callers must allow for a null FederationConfig here.
            return (await request.RemoteServices_GetAsync(new RestApiExceptionHandler(response => null)))?.Value;
        }

        public async Task<FederationConfig> ConnectRemoteServices(bool connect)
        {
            var request = new RemoteServices(clientFactory);
            // Connect picks the direction of the put. Unlike the status read, no handler is passed
            // and Value is read without a null check.
            var parameters = new RemoteServices.RemoteServicesPutParameters() { Connect = connect };

            return (await request.RemoteServices_PutAsync(parameters)).Value;
        }

        public async Task<bool> ValidateActivationKey(string activationKey)
        {
            var request = new LicenseActivationKeyRequest(clientFactory);
            var parameters = new LicenseActivationKeyRequest.LicenseActivationKeyGetParameters() { ActivationKey = activationKey };
            // Returns the endpoint's boolean for the given key; the key string is not checked
            // here.
            return (await request.LicenseActivationKey_GetAsync(parameters)).Value;
        }
    }
}
