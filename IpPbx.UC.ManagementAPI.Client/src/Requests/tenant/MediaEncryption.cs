/*
 * Reads and replaces the tenant's media encryption settings on a single route: GET returns the
 * current settings, and PUT sends a replacement object. The PUT parameters offer the same settings
 * object both as a JSON body field and in multipart form.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MediaEncryption
  {
    private readonly IClientFactory _clientFactory;
    public MediaEncryption(IClientFactory clientFactory) => _clientFactory = clientFactory;

    public async Task<RequestResponse<MediaEncryptionSettings>> MediaEncryption_GetAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, MediaEncryptionSettings>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/mediaencryption", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <summary>
    /// The response is typed as object, so no settings model comes back; a caller that needs the
    /// stored values calls MediaEncryption_GetAsync again.
    /// </summary>
    public async Task<RequestResponse<object>> MediaEncryption_PutAsync(MediaEncryptionPutParameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<MediaEncryptionPutParameters, object>()
       .PutAsync(@"/ippbx/api/v1.0/tenant/mediaencryption", callParams, exceptionHandler).ConfigureAwait(false);
      return result;
    }

    /// <inheritdoc/>
    public class MediaEncryptionPutParameters : RequestParametersBase
    {
      /// <inheritdoc cref="MediaEncryptionSettings"/>
      public MediaEncryptionSettings? MediaEncryptionSettings { get; set; }


      /// <summary>
      /// Build body parameters that will always have same values no matter the request
      /// </summary>
      protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
      {
        // The body key "mediaEncryptionSettings" is the field name the request carries, so it must
        // stay as it is even if the property is renamed.
        return new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("mediaEncryptionSettings", JsonSerialize(MediaEncryptionSettings)),
        };
      }

      /// <summary>
      /// Supplies the same settings object in multipart form.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
        return GetMultipartContent(MediaEncryptionSettings);
      }
    }
  }
}
