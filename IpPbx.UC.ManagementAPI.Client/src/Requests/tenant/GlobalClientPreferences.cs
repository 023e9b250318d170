/*
 * Reads and replaces the Enterprise's global client preferences through the tenant
 * clientpreferences endpoint. The GET sends an EmptyParametersRequest and returns the TenantDomain
 * preferences model. The PUT takes a parameters object whose preferences model becomes the request
 * body, and it returns an untyped object. Both calls get their client from the stored factory on
 * each request. The model type has the same name as this class, so the code writes it fully
 * qualified.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about GlobalClientPreferences
    /// </summary>
    public class GlobalClientPreferences {

        /// <summary>
        /// Set once by the constructor and used by both calls. A null factory goes unnoticed until
        /// a call dereferences it.
        /// </summary>
        private IClientFactory td;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public GlobalClientPreferences(IClientFactory clientFactory) { td = clientFactory; }
        /// <summary>
        /// Gets global client preferences for this Enterprise.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalClientPreferences>> GlobalClientPreferences_GetAsync(IRestApiExceptionHandler exceptionHandler = null) { return await td.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalClientPreferences>().GetAsync("/ippbx/api/v1.0/tenant/clientpreferences", new EmptyParametersRequest(), exceptionHandler); }
        /// <summary>
        /// Updates global client preferences for this Enterprise.
        /// </summary>
        public async Task<RequestResponse<object>> GlobalClientPreferences_PutAsync(GlobalClientPreferencesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await td.Get<GlobalClientPreferencesPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/clientpreferences", callParams, exceptionHandler); }
        /// <summary>
        /// Updates global client preferences for this Enterprise.
        /// </summary>
        public class GlobalClientPreferencesPutParameters : RequestParametersBase {

            /// <summary>
            /// Fully qualified because inside this namespace the bare name GlobalClientPreferences
            /// resolves to the enclosing request class, not to the model.
            /// </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalClientPreferences ClientPreferences {get; set; }

            /// <summary>
            /// Sent as a single JSON-serialized body value under the key clientPreferences. A null
            /// model is passed to JsonSerialize unchanged.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("clientPreferences", JsonSerialize(ClientPreferences))};}
            /// <summary>
            /// Add the complex types included in the request as multipart form content.
            /// </summary>
            public override HttpContent GetMultipartContent() 
            { 
                // Builds the multipart form content from the same preferences model that the JSON
                // body uses, through the base class helper.
                return GetMultipartContent(ClientPreferences);
            }
        }
    }
}
