/*
 * Reads and sets the service provider's hardphone modes through one management REST route. Each
 * async method asks the injected IClientFactory for a client typed by its nested parameter class
 * and result type. It sends GET or PUT to the same path and returns the client's RequestResponse
 * unchanged. The GET parameters add nothing to the request. The PUT parameters carry the settings
 * as a JSON body pair and can also wrap the same JSON as single-part multipart content.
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
  public class ProviderHardphone
  {
    /// <summary>
    /// The class's only state; both calls ask it for a typed client when they run.
    /// </summary>
    private readonly IClientFactory clientFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProviderHardphone" /> class.
    /// </summary>
    /// <param name="clientFactory">The client factory.</param>
    public ProviderHardphone(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Get current hardphones modes.
    /// </summary>
    public async Task<RequestResponse<ProviderHardphoneSettings>> ProviderHardphone_GetAsync(ProviderHardphone_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // GET and PUT share this route, so a change must be made in both constants.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/hardphones/settings";

      RequestResponse<ProviderHardphoneSettings> response = await clientFactory.Get<ProviderHardphone_Get_Parameters, ProviderHardphoneSettings>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Set hardphone modes.
    /// </summary>
    public async Task<RequestResponse<object>> ProviderHardphone_PutAsync(ProviderHardphone_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/hardphones/settings";

      // Typed with object, so the response to setting the modes is not mapped to a
      // ProviderHardphoneSettings model.
      RequestResponse<object> response = await clientFactory.Get<ProviderHardphone_Put_Parameters, object>().PutAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Every builder returns an empty array, so this class adds nothing to the request beyond the
    /// route.
    /// </summary>
    public class ProviderHardphone_Get_Parameters : RequestParametersBase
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
    /// Carries the modes to store; it is the only parameter class here with a body.
    /// </summary>
    public class ProviderHardphone_Put_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      public ProviderHardphoneSettings settings { get; set; }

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
        // Keyed settings like the property, with the whole object as one JSON string rather than
        // one pair per field.
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("settings", JsonSerialize(settings))
        };

        return result;
      }

      /// <summary>
      /// Alternative body whose one part holds the same JSON as the body pair; the disposable
      /// content passes to the caller.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        StringContent singlePartContent = new StringContent(
          JsonSerialize(settings),
          Encoding.UTF8,
          "application/json");
        
        // Added without a form field name, unlike the body pair keyed settings.
        multipartFormDataContent.Add(singlePartContent);
        
          
        // The header list is empty, so the loop adds nothing. HttpContentHeaders.Add accepts only
        // content-level header names, so any header later put in BuildInHeaderParameters must be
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
