/*
 * Client calls for DECT handsets, sharing the tenant hard-phone paths used by the base-station
 * calls, plus a per-user list whose path embeds the user id. Each method gets a typed client from
 * the factory and sends one request. The nested parameter classes, all derived from
 * EmptyParametersRequest, decide what goes in the query string and what becomes a JSON body entry.
 * Handsets are addressed by their IPEI, which is sent under the macAddress query key. Both list
 * calls use POST, so the filter, sort and paging criteria travel in the body.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class DectHandset
{
    private readonly IClientFactory _clientFactory;

    public DectHandset(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    public async Task<RequestResponse<DomainListUserDomainDcfDeviceInfo>> DectHandset_ListAsync(DectHandsetGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectHandsetGetParameters, DomainListUserDomainDcfDeviceInfo>()
            .PostAsync("/ippbx/api/v1.0/tenant/hardphonelist", callParams, exceptionHandler);
    }

    /// <summary>
    /// The user id is interpolated into the path and is not taken from callParams. For userId 42
    /// the request goes to /ippbx/api/v1.0/users/42/hardphonelist. Any UserId inside
    /// QueryParameters is still serialized into the body alongside it.
    /// </summary>
    public async Task<RequestResponse<DomainListUserDomainDcfDeviceInfo>> UserDectHandset_ListAsync(int userId, DectHandsetGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        var requestUri = $"/ippbx/api/v1.0/users/{userId}/hardphonelist";

        return await _clientFactory.Get<DectHandsetGetParameters, DomainListUserDomainDcfDeviceInfo>()
            .PostAsync(requestUri, callParams, exceptionHandler);
    }

    /// <summary>
    /// Updates the handset chosen by HandsetIpei. Both the PUT and POST results are mapped to
    /// DcfDeviceInfo.
    /// </summary>
    public async Task<RequestResponse<DcfDeviceInfo>> DectHandset_PutAsync(DectHandsetPutParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectHandsetPutParameters, DcfDeviceInfo>()
            .PutAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }

    public async Task<RequestResponse<DcfDeviceInfo>> DectHandset_PostAsync(DectHandsetPostParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectHandsetPostParameters, DcfDeviceInfo>()
            .PostAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }

    /// <summary>
    /// The response is mapped to object. The handset is selected only by the macAddress query
    /// value.
    /// </summary>
    public async Task<RequestResponse<object>> DectHandset_DeleteAsync(DectHandsetDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<DectHandsetDeleteParameters, object>()
            .DeleteAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
    }

    /// <summary>
    /// All fields are serialized together as one JSON value. Descending is a plain bool, so it has
    /// no null state and defaults to false. The paging fields and UserId can be null.
    /// </summary>
    public class DectHandsetListQueryParameters
    {
        public DcfDeviceType DcfDeviceType { get; set; }
        public int? UserId { get; set; }
        public string FilterColumn { get; set; }
        public string SortColumn { get; set; }
        public string Filter { get; set; }
        public bool Descending { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
    }

    /// <summary>
    /// Adds a queryParameters body entry to the otherwise empty base request. A null
    /// QueryParameters is passed to JsonSerialize unchanged.
    /// </summary>
    public class DectHandsetGetParameters : EmptyParametersRequest
    {
        public DectHandsetListQueryParameters QueryParameters { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("queryParameters", JsonSerialize(QueryParameters))
            };
        }
    }

    public class DectHandsetPutParameters : EmptyParametersRequest
    {
        public string HandsetIpei { get; set; }
        public UpdateDcfDeviceParameters UpdateParameters { get; set; }

        /// <summary>
        /// The query key is macAddress, but the value it carries is the handset IPEI.
        /// </summary>
        protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("macAddress", Serialize(HandsetIpei))
            };
        }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("updateParameters", JsonSerialize(UpdateParameters))
            };
        }

        /// <summary>
        /// Multipart content is built from the update object only; the IPEI reaches the server
        /// through the query string.
        /// </summary>
        public override HttpContent GetMultipartContent()
        {
            return GetMultipartContent(this.UpdateParameters);
        }
    }

    public class DectHandsetPostParameters : EmptyParametersRequest
    {
        public NewHardphone NewHandset { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("newHardphone", JsonSerialize(NewHandset))
            };
        }

        public override HttpContent GetMultipartContent()
        {
            return GetMultipartContent(NewHandset);
        }
    }

    /// <summary>
    /// Needs only the IPEI, sent as a query value, and declares no body entry.
    /// </summary>
    public class DectHandsetDeleteParameters : EmptyParametersRequest
    {
        public string HandsetIpei { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("macAddress", Serialize(HandsetIpei))
            };
        }
    }
}
