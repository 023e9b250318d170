/*
 * Fetches switch information for the tenants under one reseller. It wraps the reseller id in get
 * parameters and returns the Value of a single request made through a new
 * tenantClient.TenantSwitchInfo.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using tenantClient = IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
	public class TenantSwitchInfoService : BaseService, ITenantSwitchInfoService
	{
		/// <summary>
		/// Public constructor for the TenantSwitchInfoService
		/// </summary>
		/// <param name="clientFactory">Injected client factory service</param>
		public TenantSwitchInfoService(IClientFactory clientFactory) : base(clientFactory)
		{
		}

        /// <inheritdoc/>
        public async Task<IEnumerable<SwitchTenantInfoModel>> GetTenantSwitchInfo(int resellerId)
		{
			var getParameters = new tenantClient.TenantSwitchInfo.TenantSwitchInfoGetParameters
			{
				ResellerId = resellerId
			};

			// A new client is built from the inherited clientFactory on each call, so the service
			// holds no per-request state between calls.
			var response = await new tenantClient.TenantSwitchInfo(clientFactory).TenantSwitchInfo_GetAsync(getParameters).ConfigureAwait(false);

			return response.Value;
		}
	}
}
