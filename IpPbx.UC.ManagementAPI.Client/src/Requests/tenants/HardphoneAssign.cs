/*
 * Uploads a batch of hardphones for one tenant in a single POST and returns a
 * HardphoneUploadAssignResult, which the remarks describe as holding the entries that failed.
 * HardphoneAssign_PostAsync gets an executor for this parameter and result pair from the injected
 * factory and passes it the path template. The parameter class puts the tenant id in the path and
 * the whole NewHardphone array in one JSON body field, and it sends no query values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class HardphoneAssign
    {

        /// <summary>
        /// Assigned once in the constructor; the call asks it for an executor typed on
        /// HardphoneAssign_Post_Parameters and HardphoneUploadAssignResult.
        /// </summary>
        private readonly IClientFactory clientFactory;

        
        public HardphoneAssign(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        ///  Creates several(one or more) hardphones
        /// </summary>
        /// <remarks>
        /// Available since R16.0.
        ///         
        /// Sign of success. true/false - success/failure                    
        /// HardphoneUploadAssignResult instance, containing a collection of Device property used to get the failed entries
        /// </remarks>
        public async Task<RequestResponse<HardphoneUploadAssignResult>> HardphoneAssign_PostAsync(HardphoneAssign_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Unlike the other hardphone routes, this one is not under /hardphones; its {tenantId}
            // placeholder is filled from the tenantId path key.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/Hardphoneassign";
            var executor = clientFactory.Get<HardphoneAssign_Post_Parameters, HardphoneUploadAssignResult>();

            return await executor.PostAsync(path, callParams, exceptionHandler);
        }
        #region Request Parameters Classes
        
        /// <summary>
        /// The array is serialized as a whole, so one device or many go out as the same single body
        /// value named hardphones.
        /// </summary>
        public class HardphoneAssign_Post_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// hardphones data
            /// </summary>
            public NewHardphone[] hardphones { get; set; }
            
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
            /// No query values are sent: every detail that identifies a device travels inside the
            /// array elements.
            /// </summary>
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
                    new KeyValuePair<string, string>("hardphones", JsonSerialize(hardphones))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                // Serializes the whole array into one UTF-8 application/json part, matching
                // BuildInBodyParameters, so both body forms carry the same content.
                System.Net.Http.StringContent hardphonesContent = new System.Net.Http.StringContent(JsonSerialize(hardphones), Encoding.UTF8, "application/json");
                multipartContent.Add(hardphonesContent);
                // Header parameters would be copied onto the multipart content here, but the
                // header list above is empty, so nothing is added.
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
