/*
 * Fetches the tenant's login settings with a parameterless GET and returns the server's model
 * wrapped in RequestResponse.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class LoginSettings
  {
    private readonly IClientFactory _clientFactory;
    public LoginSettings(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// The model type is written out in full because inside this class the bare name LoginSettings
    /// means the class itself.
    /// </summary>
    public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.LoginSettings>> LoginSettings_GetAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.LoginSettings>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/loginsettings", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }
  }
}
