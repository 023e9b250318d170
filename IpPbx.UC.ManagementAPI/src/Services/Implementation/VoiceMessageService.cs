/*
 * Reads and writes the tenant's voice message settings through a tenant request class. Each call
 * builds a fresh request from the shared client factory and returns the response Value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;
using TenantRequests = IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
	public class VoiceMessageService : BaseService, IVoiceMessageService
	{
		public VoiceMessageService(IClientFactory clientFactory)
			: base(clientFactory)
		{
		}

		public async Task<VoiceMessageSettings> GetVoiceMessageSettings()
		{
			var response = await new TenantRequests.VoiceMessageSettings(this.clientFactory).VoiceMessageSettings_GetAsync(null);
			return response.Value;
		}

		/// <summary>
		/// Returns the boolean Value of the put response, whereas the update methods in
		/// UsersService return a plain Task.
		/// </summary>
		public async Task<bool> PutVoiceMessageSettings(VoiceMessageSettings settings)
		{
			TenantRequests.VoiceMessageSettings.VoiceMessageSettingsPutParameters parameters = new()
			{
				Settings = settings
			};
			var response = await new TenantRequests.VoiceMessageSettings(this.clientFactory).VoiceMessageSettings_PutAsync(parameters, null);
			return response.Value;
		}
	}
}
