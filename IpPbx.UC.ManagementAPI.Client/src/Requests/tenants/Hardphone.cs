using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Hardphone endpoints all share one path and differ only by HTTP verb. A single phone is
    /// picked by macAddress in the query, not by a path segment.
    /// </summary>
    public class Hardphone
    {

        private readonly IClientFactory clientFactory;

        
        public Hardphone(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        ///  Search hardphone information.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure.
        /// The found hardphone, if multiple exist, the first in the list
        /// </remarks>
        public async Task<RequestResponse<DomainList_UserDomain_DcfDeviceInfo>> Hardphone_GetAsync(Hardphone_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // GET, PUT, POST and DELETE all use this same template. Changing it in one method
            // alone splits them.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones";
            var executor = clientFactory.Get<Hardphone_Get_Parameters, DomainList_UserDomain_DcfDeviceInfo>();

            return await executor.GetAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Modify hardphone attributes.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure.
        /// Updated device
        /// </remarks>
        public async Task<RequestResponse<DcfDeviceInfo>> Hardphone_PutAsync(Hardphone_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones";
            // The update answers with the changed device, so the result is typed as DcfDeviceInfo.
            var executor = clientFactory.Get<Hardphone_Put_Parameters, DcfDeviceInfo>();

            return await executor.PutAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Create hardphone.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure.
        /// The split hardphone
        /// </remarks>
        public async Task<RequestResponse<DcfDeviceInfo>> Hardphone_PostAsync(Hardphone_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones";
            // Create also returns a DcfDeviceInfo, the device the service built from newHardphone.
            var executor = clientFactory.Get<Hardphone_Post_Parameters, DcfDeviceInfo>();

            return await executor.PostAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Delete hardphone.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure.
        /// </remarks>
        public async Task<RequestResponse<object>> Hardphone_DeleteAsync(Hardphone_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones";
            // The result is typed as object because the delete answer carries no typed body here.
            var executor = clientFactory.Get<Hardphone_Delete_Parameters, object>();

            return await executor.DeleteAsync(path, callParams, exceptionHandler);
        }
        #region Request Parameters Classes
        
        /// <summary>
        /// Every filter is nullable, so the caller can leave out any of them. All of them are still
        /// listed for the query.
        /// </summary>
        public class Hardphone_Get_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// id of subscriber whom the hardphone belongs
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// if true, internally injects information on user to those devices that are owned by user. In this case you will get hardphoneName for such a hardphone instead of hardphoneProvisioningName.
            /// optional, default true
            /// </summary>
            public System.Nullable<System.Boolean> includesUserInfo { get; set; }
            /// <summary>
            /// number of the received hardphones for cases when the total amount of the records is bigger than it can be received at one query and the data should be received in separate parts
            /// </summary>
            public System.Nullable<System.Int32> page { get; set; }
            /// <summary>
            /// number of the records returned by page
            /// </summary>
            public System.Nullable<System.Int32> pageSize { get; set; }
            /// <summary>
            /// a section for selecting the device by phone name. If name is not specified, all devices are returned
            /// </summary>
            public System.String name { get; set; }
            /// <summary>
            /// a section for selecting the device by phone MAC address
            /// </summary>
            public System.String macAddress { get; set; }
            /// <summary>
            /// a section for selecting the device by phone MAC number
            /// </summary>
            public System.String number { get; set; }
            /// <summary>
            /// a section for selecting the device by user id
            /// </summary>
            public System.Nullable<System.Int32> userId { get; set; }
            
            /// <summary>
            /// Empty, so no headers are added.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            /// <summary>
            /// The order of the pairs sets the order in the query string. The service matches them
            /// by name, not by position.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("includesUserInfo", Serialize(includesUserInfo)),
                    new KeyValuePair<string, string>("page", Serialize(page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(pageSize)),
                    new KeyValuePair<string, string>("name", Serialize(name)),
                    new KeyValuePair<string, string>("macAddress", Serialize(macAddress)),
                    new KeyValuePair<string, string>("number", Serialize(number)),
                    new KeyValuePair<string, string>("userId", Serialize(userId))
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// The device is found by macAddress in the query and the changes go in the body. The
        /// tenant alone does not pick a device.
        /// </summary>
        public class Hardphone_Put_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// id of subscriber whom the hardphone belongs
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// phone MAC address
            /// </summary>
            public System.String macAddress { get; set; }
            /// <summary>
            /// Sent as the JSON body under the key "updateParameters".
            /// </summary>
            public UpdateDcfDeviceParameters updateParameters { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            /// <summary>
            /// The MAC address is passed through Serialize as given. Any format the service needs
            /// must already be met by the caller.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("macAddress", Serialize(macAddress))
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("updateParameters", JsonSerialize(updateParameters))
                };
            }

            /// <summary>
            /// Builds one unnamed JSON part from updateParameters. macAddress is not in this
            /// content and still has to go through the query.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                System.Net.Http.StringContent updateParametersContent = new System.Net.Http.StringContent(JsonSerialize(updateParameters), Encoding.UTF8, "application/json");
                multipartContent.Add(updateParametersContent);
                foreach (KeyValuePair<string, string> headerParam in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartContent;
            }
        }
        
        /// <summary>
        /// Create sends no MAC in the query. Any identity the new phone has must be inside
        /// newHardphone.
        /// </summary>
        public class Hardphone_Post_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// id of subscriber whom the hardphone belongs
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// hardphone description
            /// </summary>
            public NewHardphone newHardphone { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("newHardphone", JsonSerialize(newHardphone))
                };
            }

            /// <summary>
            /// Builds one JSON part from newHardphone, the same text as the body pair.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                System.Net.Http.StringContent newHardphoneContent = new System.Net.Http.StringContent(JsonSerialize(newHardphone), Encoding.UTF8, "application/json");
                multipartContent.Add(newHardphoneContent);
                foreach (KeyValuePair<string, string> headerParam in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartContent;
            }
        }
        
        /// <summary>
        /// Delete has no body. A null or wrong macAddress picks which device the service acts on,
        /// or leads to an error from it.
        /// </summary>
        public class Hardphone_Delete_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// id of subscriber whom the hardphone belongs
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// phone MAC address
            /// </summary>
            public System.String macAddress { get; set; }
            
            /// <summary>
            /// Empty, so no headers are added.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("macAddress", Serialize(macAddress))
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        #endregion
    }
}
