namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    using System;
    using IpPbx.Rest.CommonServices.PowerCloudApiService;

    /// <summary>
    /// Provides TenantInfoModel cache entry.
    /// </summary>
    internal class TenantInfoModelCacheEntry
    {
        /// <summary>
        /// TenantInfoModel.
        /// </summary>
        public TenantInfoModel TenantInfoModel { get; set; }

        /// <summary>
        /// Tenant expiration time.
        /// </summary>
        public DateTime ExpirationTime { get; set; }
    }
}
