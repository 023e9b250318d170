/*
 * Lists a tenant's active devices and removes one device entry identified by its SIP session id.
 * The GET returns an array of device info records, and the DELETE returns an untyped object
 * result. Each method obtains a requester from the injected client factory, typed by its parameter
 * class and result type. It then passes the requester the URL template and the parameter object
 * that supplies the path values.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantActiveDevices
    {
        private readonly IClientFactory clientFactory;
    
        public TenantActiveDevices(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        public async Task<RequestResponse<ActiveDeviceInfo[]>> TenantActiveDevices_GetAsync(TenantActiveDevices_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 2
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/activedevices";
            var m = clientFactory.Get<TenantActiveDevices_Get_Parameters, ActiveDeviceInfo[]>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
        /// <summary>
        /// Unlike the active-calls delete, the id in the last path segment here is a string session
        /// id rather than an int.
        /// </summary>
        public async Task<RequestResponse<object>> TenantActiveDevices_DeleteAsync(TenantActiveDevices_Delete_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/activedevices/{sipSessionId}";
            var m = clientFactory.Get<TenantActiveDevices_Delete_Parameters, object>();
            return await m.DeleteAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        /// <summary>
        /// Only tenantId is sent as a path value; Authorization is not put into any of the built
        /// pairs.
        /// </summary>
        public class TenantActiveDevices_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }


        /// <summary>
        /// sipSessionId is nullable and nothing here checks it, so a null value still produces a
        /// path pair.
        /// </summary>
        public class TenantActiveDevices_Delete_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            public string? sipSessionId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// Returns tenantId and then sipSessionId, matching the two placeholder names in the
            /// DELETE template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 2
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                    ,new KeyValuePair<string, string>("sipSessionId", Serialize(sipSessionId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }

    #endregion
    }
}
