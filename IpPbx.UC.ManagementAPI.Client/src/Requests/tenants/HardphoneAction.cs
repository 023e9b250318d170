/*
 * Sends one POST that runs a named action on a single hardphone of a tenant and returns the
 * device's information as DcfDeviceInfo. The caller fills a HardphoneAction_Post_Parameters, which
 * supplies three values: the tenant id for the path placeholder, the MAC address as a query value
 * and the action string as the JSON body. HardphoneAction_PostAsync gets an executor for that
 * parameter and result pair from the injected factory and passes it the path template, the
 * parameters and the optional exception handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class HardphoneAction
    {

        /// <summary>
        /// Set once in the constructor and never replaced; the call asks it for an executor typed
        /// on the parameter class and the DcfDeviceInfo result.
        /// </summary>
        private readonly IClientFactory clientFactory;

        
        public HardphoneAction(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        ///  Execute a hardphone action.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure.
        /// </remarks>
        public async Task<RequestResponse<DcfDeviceInfo>> HardphoneAction_PostAsync(HardphoneAction_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The template keeps its {tenantId} placeholder, and the value comes from the tenantId
            // key in BuildInPathParameters, so the key and the placeholder name must stay
            // identical.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones/action";
            var executor = clientFactory.Get<HardphoneAction_Post_Parameters, DcfDeviceInfo>();

            return await executor.PostAsync(path, callParams, exceptionHandler);
        }
        #region Request Parameters Classes
        
        public class HardphoneAction_Post_Parameters : RequestParametersBase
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
            /// hardphone action(reset, device_location...)
            /// </summary>
            public System.String actionStr { get; set; }
            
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
            /// The MAC address picks the device through the query string, so the path is the same
            /// for every phone of one tenant.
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
                // Only the action string goes into the body, serialized as JSON; tenantId and
                // macAddress are left out because they already travel in the path and query.
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("actionStr", JsonSerialize(actionStr))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                // Carries the same value as BuildInBodyParameters, but as a single UTF-8
                // application/json part added with no form field name.
                System.Net.Http.StringContent actionStrContent = new System.Net.Http.StringContent(JsonSerialize(actionStr), Encoding.UTF8, "application/json");
                multipartContent.Add(actionStrContent);
                // Copies any header parameters onto the multipart content; with the empty header
                // list above, this loop adds nothing.
                foreach (KeyValuePair<string, string> headerParam in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartContent;
            }
        }
        
        #endregion
    }
}
