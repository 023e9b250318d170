/*
 * Fetches the tenant's voice transcription service information with a parameterless GET.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MaintenanceVoiceTranscription
  {
    private readonly IClientFactory _clientFactory;
    public MaintenanceVoiceTranscription(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// A fresh EmptyParametersRequest is built on each call, and only the optional exceptionHandler
    /// can vary between calls.
    /// </summary>
    public async Task<RequestResponse<VoiceTranscriptionInfo>> VoiceTranscription_GetAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, VoiceTranscriptionInfo>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/voicetranscriptionserviceinfo", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }
  }
}
