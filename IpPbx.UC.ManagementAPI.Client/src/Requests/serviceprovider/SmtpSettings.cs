/*
 * Reads, updates and creates the service provider's SMTP settings through one management REST
 * route. Each async method asks the injected IClientFactory for a client typed by its nested
 * parameter class and result type. It then calls GET, PUT or POST on the same path and returns
 * that client's RequestResponse unchanged. The PUT and POST parameter classes have the same
 * members and body handling: the settings go out as one JSON body pair or as a single multipart
 * part. The GET class adds nothing.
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
  public class SmtpSettings
  {
    /// <summary>
    /// The class's only state; each call asks it for a typed client when it runs.
    /// </summary>
    private readonly IClientFactory clientFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="SmtpSettings" /> class.
    /// </summary>
    /// <param name="clientFactory">The client factory.</param>
    public SmtpSettings(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Gets a list of smtp settings
    /// </summary>
    public async Task<RequestResponse<Models.ServiceProviderDomain.SmtpSettings>> SmtpSettings_GetAsync(SmtpSettings_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // GET, PUT and POST all use this route, so a change must be made in all three constants.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/smtp";

      // The model is written as Models.ServiceProviderDomain.SmtpSettings because, inside this
      // class, the bare name SmtpSettings resolves to the enclosing request class.
      RequestResponse<Models.ServiceProviderDomain.SmtpSettings> response = await clientFactory.Get<SmtpSettings_Get_Parameters, Models.ServiceProviderDomain.SmtpSettings>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Updates a new smtp settings
    /// </summary>
    public async Task<RequestResponse<object>> SmtpSettings_PutAsync(SmtpSettings_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/smtp";

      // PUT and POST both return RequestResponse of object, so neither response is mapped to a
      // settings model.
      RequestResponse<object> response = await clientFactory.Get<SmtpSettings_Put_Parameters, object>().PutAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Adds a new smtp settings
    /// </summary>
    public async Task<RequestResponse<object>> SmtpSettings_PostAsync(SmtpSettings_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/smtp";

      // Same route and same body as PutAsync; the parameter class type and the PostAsync verb are
      // the only differences.
      RequestResponse<object> response = await clientFactory.Get<SmtpSettings_Post_Parameters, object>().PostAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Every builder returns an empty array, so this class adds nothing to the request beyond the
    /// route.
    /// </summary>
    public class SmtpSettings_Get_Parameters : RequestParametersBase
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
    /// Parameters for updating; the property uses the fully qualified model name for the same
    /// reason as the method return types.
    /// </summary>
    public class SmtpSettings_Put_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      public Models.ServiceProviderDomain.SmtpSettings smtpSettings { get; set; }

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
        // Keyed smtpSettings like the property, with the whole settings object as one JSON string.
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("smtpSettings", JsonSerialize(smtpSettings))
        };

        return result;
      }

      /// <summary>
      /// Alternative body: one JSON part built from the same smtpSettings; the disposable content
      /// passes to the caller.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        StringContent singlePartContent = new StringContent(
          JsonSerialize(smtpSettings),
          Encoding.UTF8,
          "application/json");
        
        // Added without a form field name, unlike the body pair keyed smtpSettings.
        multipartFormDataContent.Add(singlePartContent);
        
          
        // The header list is empty, so nothing is copied. HttpContentHeaders.Add accepts only
        // content-level header names, so any header added to BuildInHeaderParameters must be one.
        foreach (KeyValuePair<string, string> customHeader in BuildInHeaderParameters())
        {
          multipartFormDataContent.Headers.Add(customHeader.Key, customHeader.Value);
        }

        return multipartFormDataContent;
      }
    }

    /// <summary>
    /// Same members as SmtpSettings_Put_Parameters; the type only selects the typed client used for
    /// the POST.
    /// </summary>
    public class SmtpSettings_Post_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      public Models.ServiceProviderDomain.SmtpSettings smtpSettings { get; set; }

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
        // Identical to the PUT body pair, so both verbs send the same JSON for the same settings
        // object.
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("smtpSettings", JsonSerialize(smtpSettings))
        };

        return result;
      }

      /// <summary>
      /// Same multipart construction as for PUT, with one unnamed UTF-8 application/json part.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        StringContent singlePartContent = new StringContent(
          JsonSerialize(smtpSettings),
          Encoding.UTF8,
          "application/json");
        
        multipartFormDataContent.Add(singlePartContent);
        
          
        // Empty header list, so the loop adds nothing; any header added later must be a
        // content-level header for Add to accept it.
        foreach (KeyValuePair<string, string> customHeader in BuildInHeaderParameters())
        {
          multipartFormDataContent.Headers.Add(customHeader.Key, customHeader.Value);
        }

        return multipartFormDataContent;
      }
    }
  }
}
