/*
 * Moves one hardphone, found by its MAC address within a tenant, by posting move parameters, and
 * returns an object result rather than a typed model. HardphoneMove_PostAsync gets an executor
 * typed on HardphoneMove_Post_Parameters and object from the injected factory and passes it the
 * path template. The parameter class puts tenantId in the path, macAddress in the query and the
 * MoveDcfDeviceParameters object in the JSON body. GetMultipartContent can also produce that body
 * as a single multipart part.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class HardphoneMove
    {

        /// <summary>
        /// Assigned once in the constructor and read only when the move call asks it for an
        /// executor.
        /// </summary>
        private readonly IClientFactory clientFactory;

        
        public HardphoneMove(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        ///  Move a hardphone.
        /// </summary>
        /// <remarks>
        /// Cover errors: {112090003, "Invalid hardphone MAC address"}, {112090004, "Hardphone not found for the given MAC address"}, {112090005, "Invalid tenant id"}, {112090007, "The specified tenant does not have cfu license"}.
        ///         
        /// Sign of success. true/false - success/failure.
        /// </remarks>
        public async Task<RequestResponse<object>> HardphoneMove_PostAsync(HardphoneMove_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones/move";
            // With object as the result type, callers get the success or failure wrapper in
            // RequestResponse but no typed payload to read.
            var executor = clientFactory.Get<HardphoneMove_Post_Parameters, object>();

            return await executor.PostAsync(path, callParams, exceptionHandler);
        }
        #region Request Parameters Classes
        
        /// <summary>
        /// The three values go to three places: tenantId to the path, macAddress to the query and
        /// parameters to the body. Moving a value to another place means editing the matching
        /// BuildIn method.
        /// </summary>
        public class HardphoneMove_Post_Parameters : RequestParametersBase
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
            /// user id that the hardphone will be assigned to
            /// </summary>
            public MoveDcfDeviceParameters parameters { get; set; }
            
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
            /// The MAC address is passed on as given, with no local check. The remarks list an
            /// invalid or unknown MAC among the server's error cases.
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
                // The target of the move is sent only here, in the JSON body under the key
                // parameters, and not in the path or query.
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("parameters", JsonSerialize(parameters))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                // Produces the same serialized parameters object as BuildInBodyParameters, wrapped
                // as one UTF-8 application/json part with no form field name.
                System.Net.Http.StringContent parametersContent = new System.Net.Http.StringContent(JsonSerialize(parameters), Encoding.UTF8, "application/json");
                multipartContent.Add(parametersContent);
                // The header list is empty, so this loop adds no headers to the multipart content.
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
