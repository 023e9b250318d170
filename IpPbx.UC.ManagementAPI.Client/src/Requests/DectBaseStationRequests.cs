/*
 * Issues the management API calls for Dect base stations. Each DectBaseStationsRequest method
 * fixes an endpoint path, gets a client typed by its parameter and result classes from the shared
 * IClientFactory, and passes the path, parameters and optional exception handler to that client's
 * POST, PUT or DELETE call. Listing posts to hardphonelist, while create, edit and delete share
 * the hardphones path and differ only in verb. BodyParameters and UpdateParameters are the
 * payloads that the Get and Put parameter classes turn into JSON.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests
{
    public class DectBaseStationsRequest
    {
        private readonly IClientFactory _clientFactory;

        public DectBaseStationsRequest( IClientFactory clientFactory)
        {
            _clientFactory= clientFactory;
        }

        /// <summary>
        /// Uses POST; DectBaseStations_Get_Parameters puts the filter and paging in a JSON body,
        /// not in the query string.
        /// </summary>
        public async Task<RequestResponse<DectBaseStationModelList>> DectBaseStations_GetAsync(DectBaseStations_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string endPoint = "/ippbx/api/v1.0/tenant/hardphonelist";
            return await _clientFactory.Get<DectBaseStations_Get_Parameters, DectBaseStationModelList>().PostAsync(endPoint, callParams, exceptionHandler);
        }

        /// <summary>
        /// The station to delete is named by the macAddress query value, not by the path.
        /// </summary>
        public async Task<RequestResponse<object>> DectBaseStations_DeleteAsync(DectBaseStations_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string endPoint = "/ippbx/api/v1.0/tenant/hardphones";
            return await _clientFactory.Get<DectBaseStations_Delete_Parameters, object>().DeleteAsync(endPoint, callParams, exceptionHandler);
        }

        public async Task<RequestResponse<DectBaseStationModel>> DectBaseStations_CreateAsync(DectBaseStations_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string endPoint = "/ippbx/api/v1.0/tenant/hardphones";
            return await _clientFactory.Get<DectBaseStations_Post_Parameters, DectBaseStationModel>().PostAsync(endPoint, callParams, exceptionHandler);
        }

        /// <summary>
        /// Sends the same request as DectBaseStations_GetAsync: same path, parameter type and verb.
        /// </summary>
        public async Task<RequestResponse<DectBaseStationModelList>> DectBaseStations_GetDectBaseStationByParametersAsync (DectBaseStations_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string endPoint = "/ippbx/api/v1.0/tenant/hardphonelist";
            return await _clientFactory.Get<DectBaseStations_Get_Parameters, DectBaseStationModelList>().PostAsync(endPoint, callParams, exceptionHandler);
        }

        /// <summary>
        /// PUT to the same path as create and delete; macAddress in the query picks the device, and
        /// updateParameters in the body carries the changes.
        /// </summary>
        public async Task<RequestResponse<DectBaseStationModel>> DectBaseStations_EditDectBaseStationAsync(DectBaseStations_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string endPoint = "/ippbx/api/v1.0/tenant/hardphones";
            return await _clientFactory.Get<DectBaseStations_Put_Parameters, DectBaseStationModel>().PutAsync(endPoint, callParams, exceptionHandler);
        }
    }

    /// <summary>
    /// List filter, sent whole as JSON under the queryParameters body key by
    /// DectBaseStations_Get_Parameters.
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
        /// <summary>
        /// Omitted arguments give a null page, empty filter strings, device id 0 and an empty MAC
        /// address, so new BodyParameters(type, 20) asks for page size 20 with no page set.
        /// </summary>
        public BodyParameters(DeviceType dcfDeviceType, int? _pageSize, int? _page = null, string _filterColumn = "", string _filter = "",int _deviceId=0,string _macAddress="")
        {
            DcfDeviceType = dcfDeviceType;
            Page = _page;
            PageSize = _pageSize;
            FilterColumn = _filterColumn;
            Filter = _filter;
            DeviceId = _deviceId;
            MacAddress = _macAddress;
        }
    }

    public class UpdateParameters
    {
        /// <summary>
        /// Public field, not a property; the constructor replaces the empty default with its
        /// argument, null included.
        /// </summary>
        public string DeviceName = string.Empty;
        public int? DectSystemId { get; set; }

        public UpdateParameters(string _deviceName,int? _dectSystemId)
        {
            DeviceName = _deviceName;
            DectSystemId = _dectSystemId;
        }
    }
}
