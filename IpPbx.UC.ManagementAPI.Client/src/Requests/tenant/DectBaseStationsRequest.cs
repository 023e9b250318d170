/*
 * Wraps the tenant hard-phone endpoints for DECT base stations in four async calls. Each call asks
 * the injected factory for a client typed by its parameter and response classes, then sends one
 * HTTP request to a fixed path. The parameter classes decide where their data goes: a MAC address
 * becomes the macAddress query value, while filter, paging, create and update data are serialized
 * to JSON under named body keys. Listing posts to the list path instead of issuing a GET, so its
 * criteria travel in the body. No state is kept between calls beyond the factory reference.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class DectBaseStationsRequest
{
    /// <summary>
    /// Shared by every call and set once in the constructor. It is not checked for null here, so a
    /// null factory only fails when the first request calls Get on it.
    /// </summary>
    private readonly IClientFactory _clientFactory;

    public DectBaseStationsRequest(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    /// <summary>
    /// Uses POST rather than GET against the list path, so the paging and filter criteria reach the
    /// server as a JSON body entry named queryParameters. The exception handler is passed through
    /// unchanged and may be null.
    /// </summary>
    public async Task<RequestResponse<DectBaseStationModelList>> DectBaseStations_GetAsync(DectBaseStationsGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectBaseStationsGetParameters, DectBaseStationModelList>()
            .PostAsync("/ippbx/api/v1.0/tenant/hardphonelist", callParams, exceptionHandler);
    }

    /// <summary>
    /// Removes by MAC address only: the path has no placeholder, and
    /// DectBaseStationsDeleteParameters puts the address in the query string. The response body is
    /// not mapped to a model.
    /// </summary>
    public async Task<RequestResponse<object>> DectBaseStations_DeleteAsync(DectBaseStationsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectBaseStationsDeleteParameters, object>()
            .DeleteAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }

    public async Task<RequestResponse<DectBaseStationModel>> DectBaseStations_CreateAsync(DectBaseStationsPostParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectBaseStationsPostParameters, DectBaseStationModel>()
            .PostAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }

    /// <summary>
    /// Same path as create but sent with PUT. The station is picked by the macAddress query value,
    /// and the changes travel as the updateParameters body entry.
    /// </summary>
    public async Task<RequestResponse<DectBaseStationModel>> DectBaseStations_EditDectBaseStationAsync(DectBaseStationsPutParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectBaseStationsPutParameters, DectBaseStationModel>()
            .PutAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }
}

/// <summary>
/// Criteria object serialized whole into the list request body. For example, new
/// BodyParameters(type, 20) gives PageSize 20, Page null, empty FilterColumn and Filter, DeviceId 0
/// and an empty MacAddress, so only the device type and page size carry chosen values.
/// </summary>
public class BodyParameters
{
    public DeviceType DcfDeviceType { get; set; }
    public int? Page { get; set; }
    public int? PageSize { get; set; }
    public string FilterColumn { get; set; }
    public string Filter { get; set; }
    public int DeviceId { get; set; }
    public string MacAddress { get; set; }

    public BodyParameters(DeviceType dcfDeviceType, int? pageSize, int? page = default, string filterColumn = "", string filter = "", int deviceId = default, string macAddress = "")
    {
        DcfDeviceType = dcfDeviceType;
        Page = page;
        PageSize = pageSize;
        FilterColumn = filterColumn;
        Filter = filter;
        DeviceId = deviceId;
        MacAddress = macAddress;
    }
}

/// <summary>
/// Editable fields of a base station, sent as a single JSON value under the updateParameters body
/// key of the PUT.
/// </summary>
public class UpdateParameters
{
    public string DeviceName { get; set; }
    public int? DectSystemId { get; set; }

    public UpdateParameters(string deviceName, int? dectSystemId)
    {
        DeviceName = deviceName;
        DectSystemId = dectSystemId;
    }
}

public class DectBaseStationsPutParameters : RequestParametersBase
{
    public UpdateParameters UpdateParameters { get; set; }

    public string MacAddress { get; set; }

    /// <summary>
    /// Selects the station through the query string, because the PUT path has no placeholder to
    /// fill.
    /// </summary>
    protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("macAddress", Serialize(MacAddress))
        };
    }

    protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("updateParameters", JsonSerialize(UpdateParameters))
        };
    }
}

/// <summary>
/// Declares only a body entry and no query or path values. A null BodyParameters is handed to
/// JsonSerialize as it is.
/// </summary>
public class DectBaseStationsGetParameters : RequestParametersBase
{
    public BodyParameters BodyParameters { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("queryParameters", JsonSerialize(BodyParameters))
        };
    }
}

public class DectBaseStationsDeleteParameters : RequestParametersBase
{
    public string MacAddress { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("macAddress", Serialize(MacAddress))
        };
    }
}

public class DectBaseStationsPostParameters : RequestParametersBase
{
    public DectBaseStationCreateModel NewDectBaseStation { get; set; }

    protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
    {
        return new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>("newHardphone", JsonSerialize(NewDectBaseStation))
        };
    }

    /// <summary>
    /// Builds multipart content from the create model itself rather than from the keyed body
    /// entries.
    /// </summary>
    public override HttpContent GetMultipartContent()
    {
        return GetMultipartContent(NewDectBaseStation);
    }
}
