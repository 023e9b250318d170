/*
 * Client calls for tenant DECT systems: list, fetch one, create, edit and delete. The list and
 * create calls use the collection path. The other three use a path with a {dectSystemId}
 * placeholder, whose name matches the key each of their parameter classes returns from
 * BuiltInPathParameters. The parameter classes produce query, path and body values as string pairs
 * for the factory-made client to send. Edit and delete responses are not mapped to a model.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class DectSystemsRequest
{
    private readonly IClientFactory _clientFactory;

    public DectSystemsRequest(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    /// <summary>
    /// GET with name, page and pageSize as query values. The result is a plain array, not a paged
    /// list wrapper.
    /// </summary>
    public async Task<RequestResponse<DectSystemModel[]>> DectSystems_GetAsync(DectSystemsGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectSystemsGetParameters, DectSystemModel[]>()
            .GetAsync("/ippbx/api/v1.0/tenant/dectsystems", callParams, exceptionHandler);
    }

    public async Task<RequestResponse<DectSystemModel>> DectSystems_CreateAsync(DectSystemsPostParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectSystemsPostParameters, DectSystemModel>()
            .PostAsync("/ippbx/api/v1.0/tenant/dectsystems", callParams, exceptionHandler);
    }

    /// <summary>
    /// The literal placeholder in the path matches the dectSystemId key from
    /// DectSystemsDeleteParameters. Renaming either one breaks that match.
    /// </summary>
    public async Task<RequestResponse<object>> DectSystems_DeleteAsync(DectSystemsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectSystemsDeleteParameters, object>()
            .DeleteAsync("/ippbx/api/v1.0/tenant/dectsystems/{dectSystemId}", callParams, exceptionHandler);
    }

    public async Task<RequestResponse<object>> DectSystems_PutAsync(DectSystemsPutParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectSystemsPutParameters, object>()
            .PutAsync("/ippbx/api/v1.0/tenant/dectsystems/{dectSystemId}", callParams, exceptionHandler);
    }

    public async Task<RequestResponse<DectSystemModel>> DectSystems_GetDectSystemByIdAsync(DectSystemsGetDectSystemByIdParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectSystemsGetDectSystemByIdParameters, DectSystemModel>()
            .GetAsync("/ippbx/api/v1.0/tenant/dectsystems/{dectSystemId}", callParams, exceptionHandler);
    }
}

/// <summary>
/// Id is a non-nullable int, so if it is never set it stays 0, and that 0 is serialized into the
/// path entry.
/// </summary>
public class DectSystemsGetDectSystemByIdParameters : RequestParametersBase
{
    public int Id { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInPathParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("dectSystemId", Serialize(Id))
        };
    }
}

public class DectSystemsDeleteParameters : RequestParametersBase
{
    public int Id { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInPathParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("dectSystemId", Serialize(Id))
        };
    }
}

public class DectSystemsPostParameters : RequestParametersBase
{
    public DectSystemCreateModel NewDectSystem { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("newDectSystem", JsonSerialize(NewDectSystem))
        };
    }

    public override HttpContent GetMultipartContent()
    {
        return GetMultipartContent(NewDectSystem);
    }
}

/// <summary>
/// All three query entries are produced even when their values are null. What reaches the URL for
/// null depends on how Serialize renders it.
/// </summary>
public class DectSystemsGetParameters : RequestParametersBase
{
    public string Name { get; set; }
    public int? Page { get; set; }
    public int? PageSize { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("name", Serialize(Name)),
            new KeyValuePair<string, string>("page", Serialize(Page)),
            new KeyValuePair<string, string>("pageSize", Serialize(PageSize))
        };
    }
}

/// <summary>
/// Needs Id for the path and EditDectSystem for the dectSystem body entry. This class never reads
/// any id stored inside the model.
/// </summary>
public class DectSystemsPutParameters : RequestParametersBase
{
    public DectSystemModel EditDectSystem { get; set; }
    public int Id { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInPathParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("dectSystemId", Serialize(Id))
        };
    }

    protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("dectSystem", JsonSerialize(EditDectSystem))
        };
    }

    /// <summary>
    /// Multipart content comes from the edited model alone, not from Id.
    /// </summary>
    public override HttpContent GetMultipartContent()
    {
        return GetMultipartContent(EditDectSystem);
    }
}
