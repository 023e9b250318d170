/*
 * Contract for the PowerCloud API: tenant lookup, login in one or two factors, token refresh and
 * per-tenant tokens, password change, tenant switch lists and KvSessionInfo storage. Calls that
 * return PowerCloudResponse report server-side failures through its status and message instead of
 * throwing.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

using System.Net.Http;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public interface IPowerCloudApiServiceClient : IServiceClient
    {
        Task<TenantInfoModel> GetTenantInfo(string upn);

        /// <summary>
        /// A null targetTenantId makes the implementation look up the tenant from the upn first.
        /// </summary>
        Task<PowerCloudResponse<PowerCloudAuthenticationResult>> Login(string upn, string password, int? targetTenantId);

        Task<PowerCloudResponse<PowerCloudAuthenticationResult>> RefreshToken(string refreshToken);

        Task<PowerCloudResponse<PowerCloudFirstFactorAuthenticationResult>> FirstFactorAuthentication(string upn, string password, int? targetTenantId);

        Task<PowerCloudResponse<PowerCloudAuthenticationResult>> SecondFactorAuthentication(string firstFactor, string secondFactor, int? targetTenantId);

        Task<PowerCloudResponse<Object>> ChangePassword(PowerCloudCredentialChange credentialChange);

        Task<PowerCloudResponse<PowerCloudAuthenticationResult>> GetTenantToken(int targetTenantId);

        Task<List<PowerCloudTenantSwitchInfoModel>> GetTenantSwitchInfoList(int resellerId);

        Task<PowerCloudKvSessionInfo> GetKvSessionInfo(string sessionId, int tenantId);

        Task<Boolean> PostKvSessionInfo(PowerCloudKvSessionInfo sessionInfo);
    }
}
