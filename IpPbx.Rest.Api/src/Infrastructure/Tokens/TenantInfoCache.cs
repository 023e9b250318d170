/*
 * Caches tenant information from the PowerCloud service client for five minutes, keyed by the pair
 * of UPN and optional target tenant id. Both public methods follow the same path. They look up the
 * key and return the entry if its expiry is still ahead. Otherwise they drop the entry, call the
 * service, and store any non-null result with a fresh expiry. The concurrent dictionary is the
 * only shared state, and the synchronous method blocks on the same service call that the
 * asynchronous one awaits.
 */
namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using IpPbx.Rest.CommonServices.PowerCloudApiService;
    using TorroTia.Tracing;

    /// <summary>
    /// Provides TenantInfo caching mechanism.
    /// </summary>
    internal class TenantInfoCache
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantInfoCache), true);

        /// <summary>
        /// Entries are replaced whole, never mutated, so a reader always gets a matching model and
        /// expiry; a null targetTenantId forms its own key, distinct from every numeric id.
        /// </summary>
        private ConcurrentDictionary<(string Upn, int? TenantId), TenantInfoModelCacheEntry> Cache { get; } = new();

        /// <summary>
        /// Gets TenantInfo from service client or Cache if exists.
        /// </summary>
        /// <param name="upn">UPN for account.</param>
        /// <param name="serviceClient">PowerCloud service client.</param>
        /// <param name="targetTenantId">Target tenant id.</param> 
        /// <returns>TenantInfo.</returns>
        public TenantInfoModel? GetTenantInfo(
            string upn,
            IPowerCloudApiServiceClient serviceClient,
            int? targetTenantId = null)
        {
            var key = (upn, targetTenantId);

            if (Cache.TryGetValue(key, out var cachedEntry))
            {
                // Expiry is strict: an entry stored at time t is served while the current UTC time
                // is before t plus five minutes, and is refetched from then on.
                if (cachedEntry!.ExpirationTime > DateTime.UtcNow)
                {
                    logger.Trace(nameof(GetTenantInfo), $"Cache hit for UPN: {upn}, TargetTenantId: {targetTenantId}");
                    return cachedEntry.TenantInfoModel;
                }

                //outdated entry
                Cache.TryRemove(key, out _);
            }

            // Running the call on the thread pool keeps the await off the caller's synchronization
            // context; GetAwaiter().GetResult() blocks the calling thread for the whole round trip
            // and rethrows a service exception directly, not wrapped in an AggregateException.
            var tenantInfo = Task.Run(async () =>
            {
                return await serviceClient.GetTenantInfo(upn);
            }).GetAwaiter().GetResult();
            
            // A null result is not cached, so every call for that key reaches the service again
            // until it returns a model.
            if (tenantInfo != null)
            {
                var newEntry = new TenantInfoModelCacheEntry
                {
                    TenantInfoModel = tenantInfo,
                    ExpirationTime = DateTime.UtcNow.AddMinutes(5)
                };

                // Indexer assignment overwrites rather than adds, so two concurrent misses for the
                // same key both call the service and the later write wins.
                Cache[key] = newEntry;
                logger.Trace(nameof(GetTenantInfo), $"Cache updated for UPN: {upn}, TenantId: {targetTenantId}");
            }

            return tenantInfo; 
        }

        /// <summary>
        /// Gets TenantInfo Async from service client or Cache if exists.
        /// </summary>
        /// <param name="upn">UPN for account.</param> 
        /// <param name="serviceClient">PowerCloud service client.</param> 
        /// <param name="targetTenantId">Target tenant id.</param> 
        /// <returns>TenantInfo.</returns>
        public async Task<TenantInfoModel?> GetTenantInfoAsync(
            string upn,
            IPowerCloudApiServiceClient serviceClient,
            int? targetTenantId = null)
        {
            var key = (upn, targetTenantId);

            if (Cache.TryGetValue(key, out var cachedEntry))
            {
                if (cachedEntry!.ExpirationTime > DateTime.UtcNow)
                {
                    logger.Trace(nameof(GetTenantInfoAsync), $"Cache hit for UPN: {upn}, TenantId: {targetTenantId}");
                    return cachedEntry.TenantInfoModel;
                }

                //outdated entry
                Cache.TryRemove(key, out _);
            }

            // Same flow as GetTenantInfo, but the service call is awaited instead of blocked on.
            var tenantInfo = await serviceClient.GetTenantInfo(upn);
            
            if (tenantInfo != null)
            {
                var newEntry = new TenantInfoModelCacheEntry
                {
                    TenantInfoModel = tenantInfo,
                    ExpirationTime = DateTime.UtcNow.AddMinutes(5)
                };

                Cache[key] = newEntry;
                logger.Trace(nameof(GetTenantInfoAsync), $"Cache updated for UPN: {upn}, TenantId: {targetTenantId}");
            }

            return tenantInfo;
        }
    }
}
