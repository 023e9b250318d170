/*
 * Reads and updates the service provider's media encryption settings through the management REST
 * API. Each async method pairs a fixed route with a client from the injected IClientFactory. That
 * client is typed by the method's nested parameter class and its result type, and the method
 * returns the client's RequestResponse unchanged. The parameter classes extend
 * RequestParametersBase and supply headers, path values, query values and body as arrays of string
 * pairs. Only the PUT parameters carry a body, which is the settings object serialized to JSON and
 * can also be wrapped as multipart content.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
  public class MediaEncryption
  {
    /// <summary>
    /// The only state the class holds; both calls ask it for a typed client at the moment of the
    /// call.
    /// </summary>
    private readonly IClientFactory clientFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="MediaEncryption" /> class.
    /// </summary>
    /// <param name="clientFactory">The client factory.</param>
    public MediaEncryption(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Gets media encryption settings
    /// </summary>
    public async Task<RequestResponse<MediaEncryptionSettings>> MediaEncryption_GetAsync(MediaEncryption_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // GET and PUT use the same route and differ only in verb and parameter type, so a route
      // change must be made in both constants.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/mediaencryption";

      // The exceptionHandler, null unless the caller passes one, is handed to GetAsync unchanged
      // together with the route and parameters.
      RequestResponse<MediaEncryptionSettings> response = await clientFactory.Get<MediaEncryption_Get_Parameters, MediaEncryptionSettings>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Update media encryption settings
    /// </summary>
    public async Task<RequestResponse<object>> MediaEncryption_PutAsync(MediaEncryption_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/mediaencryption";

      // Typed with object, so the update's response is not mapped to a settings model.
      RequestResponse<object> response = await clientFactory.Get<MediaEncryption_Put_Parameters, object>().PutAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Every builder returns an empty array, so this class adds nothing to the request beyond the
    /// fixed route.
    /// </summary>
    public class MediaEncryption_Get_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInQueryParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }
    }
    
    /// <summary>
    /// Its body has one entry, and it overrides GetMultipartContent to send the same JSON as a
    /// single part.
    /// </summary>
    public class MediaEncryption_Put_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      public MediaEncryptionSettings mediaEncryptionSettings { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInQueryParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        // The key matches the property name, and the whole settings object becomes one JSON string
        // rather than one pair per field.
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("mediaEncryptionSettings", JsonSerialize(mediaEncryptionSettings))
        };

        return result;
      }

      /// <summary>
      /// Alternative body; the returned content is disposable and passes to the caller.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        StringContent singlePartContent = new StringContent(
          JsonSerialize(mediaEncryptionSettings),
          Encoding.UTF8,
          "application/json");
        
        // Added without a form field name, unlike the body pair above keyed
        // mediaEncryptionSettings.
        multipartFormDataContent.Add(singlePartContent);
        
          
        // The header list is empty, so the loop adds nothing. HttpContentHeaders.Add accepts only
        // content-level header names, so any header later added to BuildInHeaderParameters must be
        // one.
        foreach (KeyValuePair<string, string> customHeader in BuildInHeaderParameters())
        {
          multipartFormDataContent.Headers.Add(customHeader.Key, customHeader.Value);
        }

        return multipartFormDataContent;
      }
    }
  }
}
