/*
 * Reads service-provider administration profiles, either one by id or as a page of the list. Each
 * of the two async methods pairs a fixed URL with its own parameter class and asks the injected
 * factory for a client typed by that class and the expected model. It returns the client's
 * RequestResponse unchanged. The parameter classes decide where each value goes: the
 * single-profile request puts profileId in the path, and the list request puts page and pageSize
 * in the query. Neither override sends header pairs or a body.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models;
    using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class AdministrationProfiles
    {
        /// <summary>
        /// Shared by both request methods, set once in the constructor and never replaced.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public AdministrationProfiles(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Fetches a single profile; the {profileId} placeholder in the URL matches the key
        /// returned by the parameter class's BuildInPathParameters.
        /// </summary>
        public async Task<RequestResponse<AdministrationProfile>> AdministrationProfiles_GetByProfileIdAsync(AdministrationProfiles_GetByProfileId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/administrationprofiles/{profileId}";
            var requestResponse = await this.clientFactory.Get<AdministrationProfiles_GetByProfileId_Parameters, AdministrationProfile>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        /// <summary>
        /// Returns a DomainList wrapper rather than a bare array; which page comes back is set by
        /// page and pageSize in callParams.
        /// </summary>
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_AdministrationProfile>> AdministrationProfiles_GetAsync(AdministrationProfiles_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/administrationprofiles";
            var requestResponse = await this.clientFactory.Get<AdministrationProfiles_Get_Parameters, DomainList_ServiceProviderDomain_AdministrationProfile>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class AdministrationProfiles_GetByProfileId_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Int32, so leaving it unset requests profile 0.
            /// </summary>
            public System.Int32 profileId { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("profileId", Serialize(this.profileId)),
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }
        }

        public class AdministrationProfiles_Get_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Nullable, so leaving page or pageSize unset passes null to Serialize instead of a
            /// number.
            /// </summary>
            public System.Nullable<Int32> page { get; set; }

            public System.Nullable<Int32> pageSize { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            /// <summary>
            /// Both query pairs are always listed, whether or not they are set, so a null page or
            /// pageSize reaches Serialize as null.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("page", Serialize(this.page)),
                    new KeyValuePair<String, String>("pageSize", Serialize(this.pageSize)),
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }
        }
    }
}
