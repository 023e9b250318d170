/*
 * Lists, creates, reads, updates and deletes the number ranges of one SIP trunk through the
 * management REST API. Each async method takes a route template with {trunkId} and, for
 * single-range calls, {numberRangeId}. It asks the injected IClientFactory for a client typed by
 * its nested parameter class and result, then returns that client's RequestResponse unchanged. The
 * parameter classes extend RequestParametersBase and supply the ids as path pairs keyed like the
 * placeholders. Post and Put also put the range into the body as JSON and can wrap it as one
 * multipart part.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
  public class NumberRanges
  {
    /// <summary>
    /// The class keeps no other state; each call asks this factory for a typed client when it runs.
    /// </summary>
    private readonly IClientFactory clientFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="NumberRanges" /> class.
    /// </summary>
    /// <param name="clientFactory">The client factory.</param>
    public NumberRanges(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Gets a list of number ranges
    /// </summary>
    public async Task<RequestResponse<DomainList_ServiceProviderDomain_NumberRange>> NumberRanges_GetAsync(NumberRanges_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // Trunk-level route shared by listing and adding; the single-range calls below append
      // /{numberRangeId}.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/numberranges";

      // The list comes back as DomainList_ServiceProviderDomain_NumberRange, while POST and the
      // by-id GET return a single NumberRange.
      RequestResponse<DomainList_ServiceProviderDomain_NumberRange> response = await clientFactory.Get<NumberRanges_Get_Parameters, DomainList_ServiceProviderDomain_NumberRange>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Adds a new number range
    /// </summary>
    public async Task<RequestResponse<NumberRange>> NumberRanges_PostAsync(NumberRanges_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // Same route as the list call; only the verb, parameter class and body differ.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/numberranges";

      // Typed with NumberRange, so the response is read as a range object, unlike Put and Delete,
      // which use object.
      RequestResponse<NumberRange> response = await clientFactory.Get<NumberRanges_Post_Parameters, NumberRange>().PostAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Gets a number range
    /// </summary>
    public async Task<RequestResponse<NumberRange>> NumberRanges_GetByIdAsync(NumberRanges_GetById_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      // GetById, Put and Delete share this template, so a route change must be made in all three
      // constants.
      const string restPath = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/numberranges/{numberRangeId}";

      RequestResponse<NumberRange> response = await clientFactory.Get<NumberRanges_GetById_Parameters, NumberRange>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Updates a number range
    /// </summary>
    public async Task<RequestResponse<object>> NumberRanges_PutAsync(NumberRanges_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/numberranges/{numberRangeId}";

      // The object result type means the update's response is not mapped to a model.
      RequestResponse<object> response = await clientFactory.Get<NumberRanges_Put_Parameters, object>().PutAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Deletes a number range
    /// </summary>
    public async Task<RequestResponse<object>> NumberRanges_DeleteAsync(NumberRanges_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/numberranges/{numberRangeId}";

      // The exceptionHandler is passed through unchanged. DELETE sends path values only, because
      // its parameter class returns no body pairs.
      RequestResponse<object> response = await clientFactory.Get<NumberRanges_Delete_Parameters, object>().DeleteAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Supplies only the trunk id for the list route; the query builder is empty, so no filter or
    /// paging values go out from here.
    /// </summary>
    public class NumberRanges_Get_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      /// <summary>
      /// Id of the SIP trunk
      /// </summary>
      public int trunkId { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      /// <summary>
      /// The key must be spelled exactly like the {trunkId} placeholder in the route. Because
      /// trunkId is an int, it is 0 when never set, and Serialize(0) is still sent rather than the
      /// pair being left out.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
          new KeyValuePair<string, string>("trunkId", Serialize(trunkId))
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
    /// Parameters for adding a range: trunk id in the path and the new range in the body.
    /// </summary>
    public class NumberRanges_Post_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      /// <summary>
      /// Id of the SIP trunk
      /// </summary>
      public int trunkId { get; set; }

      /// <summary>
      /// Number range that need to be added
      /// </summary>
      public NumberRange numberRange { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      /// <summary>
      /// Same single path pair as the list parameters, keyed like {trunkId} in the shared
      /// trunk-level route.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
          new KeyValuePair<string, string>("trunkId", Serialize(trunkId))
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

      /// <summary>
      /// One body pair keyed numberRange, holding the whole range as one JSON string.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("numberRange", JsonSerialize(numberRange))
        };

        return result;
      }

      /// <summary>
      /// Alternative body: a multipart container with one JSON part; the disposable content is
      /// handed to the caller.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        // Serializes numberRange with the same JsonSerialize as the body pair, so both forms carry
        // identical JSON, declared as UTF-8 application/json.
        StringContent singlePartContent = new StringContent(
          JsonSerialize(numberRange),
          Encoding.UTF8,
          "application/json");
        
        // Added without a form field name, unlike the body pair keyed numberRange.
        multipartFormDataContent.Add(singlePartContent);
        
          
        // The header list is empty, so nothing is copied. HttpContentHeaders.Add accepts only
        // content-level header names, so any header added to BuildInHeaderParameters later must be
        // one.
        foreach (KeyValuePair<string, string> customHeader in BuildInHeaderParameters())
        {
          multipartFormDataContent.Headers.Add(customHeader.Key, customHeader.Value);
        }

        return multipartFormDataContent;
      }
    }

    /// <summary>
    /// Identifies one range by trunk and range id; header, query and body builders all return empty
    /// arrays.
    /// </summary>
    public class NumberRanges_GetById_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      /// <summary>
      /// Id of the hosted SIP trunk
      /// </summary>
      public int trunkId { get; set; }

      /// <summary>
      /// Id of the number range that need to be returned
      /// </summary>
      public int numberRangeId { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      /// <summary>
      /// Example: trunkId 7 and numberRangeId 3 give ("trunkId", Serialize(7)) and
      /// ("numberRangeId", Serialize(3)), keyed like the two placeholders in the single-range
      /// route.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
          new KeyValuePair<string, string>("trunkId", Serialize(trunkId)), 
          new KeyValuePair<string, string>("numberRangeId", Serialize(numberRangeId))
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
    /// Update parameters: both ids in the path and the whole NumberRange object in the body.
    /// </summary>
    public class NumberRanges_Put_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      /// <summary>
      /// Id of the hosted SIP trunk
      /// </summary>
      public int trunkId { get; set; }

      /// <summary>
      /// Id of the number range that need to be updated
      /// </summary>
      public int numberRangeId { get; set; }

      /// <summary>
      /// Updated number range information
      /// </summary>
      public NumberRange numberRange { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      /// <summary>
      /// Both ids come from these properties, not from any field inside numberRange.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
          new KeyValuePair<string, string>("trunkId", Serialize(trunkId)), 
          new KeyValuePair<string, string>("numberRangeId", Serialize(numberRangeId))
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

      /// <summary>
      /// The range is sent whole as one JSON string under the key numberRange.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
          new KeyValuePair<string, string>("numberRange", JsonSerialize(numberRange))
        };

        return result;
      }

      /// <summary>
      /// Same multipart construction as for Post, built from numberRange with a single unnamed JSON
      /// part.
      /// </summary>
      public override HttpContent GetMultipartContent()
      {
          
        MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
          
        StringContent singlePartContent = new StringContent(
          JsonSerialize(numberRange),
          Encoding.UTF8,
          "application/json");
        
        multipartFormDataContent.Add(singlePartContent);
        
          
        foreach (KeyValuePair<string, string> customHeader in BuildInHeaderParameters())
        {
          multipartFormDataContent.Headers.Add(customHeader.Key, customHeader.Value);
        }

        return multipartFormDataContent;
      }
    }
    
    /// <summary>
    /// Delete parameters: only the two path ids, with every other builder empty.
    /// </summary>
    public class NumberRanges_Delete_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      /// <summary>
      /// Id of the hosted SIP trunk
      /// </summary>
      public int trunkId { get; set; }

      /// <summary>
      /// Id of the number range that need to be deleted
      /// </summary>
      public int numberRangeId { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      /// <summary>
      /// Either id left unset is 0 and is still placed in its route pair.
      /// </summary>
      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
          new KeyValuePair<string, string>("trunkId", Serialize(trunkId)), 
          new KeyValuePair<string, string>("numberRangeId", Serialize(numberRangeId))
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
  }
}
