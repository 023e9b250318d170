/*
 * Provides two read calls on a tenant's trunks: a paged list, and a single trunk fetched by id.
 * Each call has its own nested parameters class that sorts its values into path and query entries.
 * Its method hands that object and a route template to the generic client from the injected
 * factory. The list call returns a DomainList of ShortTrunkInfo, while the by-id call returns a
 * full Trunk model from the service-provider models.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class TenantTrunks {
	private readonly IClientFactory clientFactory;
	public TenantTrunks(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class TenantTrunks_Get_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		/// <summary>
		/// page and pageSize are nullable, so a caller can leave them unset, but both are still
		/// listed as query entries and passed through Serialize in every case.
		/// </summary>
		public int? page { get; set; }
		public int? pageSize { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
			return new [] {
				new KeyValuePair<string, string>("page", Serialize(page)),
				new KeyValuePair<string, string>("pageSize", Serialize(pageSize))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}
	}

	/// <summary>
	/// Only tenantId fills the route; the paging values travel as query entries from the parameters
	/// object.
	/// </summary>
	public async System.Threading.Tasks.Task<RequestResponse<Models.DomainList_TenantDomain_ShortTrunkInfo>> TenantTrunks_GetAsync(TenantTrunks_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/trunks";
		return await clientFactory.Get<TenantTrunks_Get_Parameters, Models.DomainList_TenantDomain_ShortTrunkInfo>().GetAsync(resourcePath, callParams, exceptionHandler);
	}

	/// <summary>
	/// Unlike the list parameters, this type has no query entries, and tenantId and trunkId both
	/// fill route segments.
	/// </summary>
	public class TenantTrunks_GetById_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public int trunkId { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("trunkId", Serialize(trunkId))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}
	}

	public async System.Threading.Tasks.Task<RequestResponse<Models.ServiceProviderDomain.Trunk>> TenantTrunks_GetByIdAsync(TenantTrunks_GetById_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// The {trunkId} placeholder matches the trunkId key from BuildInPathParameters, and the
		// result is the service-provider Trunk model rather than the short info the list call
		// returns.
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/trunks/{trunkId}";
		return await clientFactory.Get<TenantTrunks_GetById_Parameters, Models.ServiceProviderDomain.Trunk>().GetAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
