/*
 * Lists users that carry an administration profile, looks them up by user id, and assigns a
 * profile to a user. Three async methods each pair a fixed URL template with a matching nested
 * parameter class. Each asks the injected factory for a client typed by that class and the
 * response model, using GET for the two reads and POST for the assignment. The parameter classes
 * feed the base class through four overrides. The paged list puts page and pageSize in the query,
 * the lookup puts userId in the path, and the assignment puts both profileId and userId in the
 * path with no body.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models;
    using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class AdministrationProfilesUser
    {
        private readonly IClientFactory clientFactory;

        public AdministrationProfilesUser(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Paged list of all users with an administration profile; page and pageSize from
        /// callParams go into the query string.
        /// </summary>
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_UsersWithAdministrationProfile>> AdministrationProfilesUser_GetAsync(AdministrationProfilesUser_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/administrationprofiles/users";
            var requestResponse = await this.clientFactory.Get<AdministrationProfilesUser_Get_Parameters, DomainList_ServiceProviderDomain_UsersWithAdministrationProfile>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        /// <summary>
        /// Even for a single user id, the response is typed as the same DomainList wrapper as the
        /// full list, so callers read the result from that list.
        /// </summary>
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_UsersWithAdministrationProfile>> AdministrationProfilesUser_GetByUserIdAsync(AdministrationProfilesUser_GetByUserId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/administrationprofiles/users/{userId}";
            var requestResponse = await this.clientFactory.Get<AdministrationProfilesUser_GetByUserId_Parameters, DomainList_ServiceProviderDomain_UsersWithAdministrationProfile>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        /// <summary>
        /// Assigns profile profileId to user userId. Both ids come from the path, the request sends
        /// no body pairs, and the response is typed only as Object.
        /// </summary>
        public async Task<RequestResponse<System.Object>> AdministrationProfilesUser_PostAsync(AdministrationProfilesUser_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Profile id comes before user id in this path, the reverse of the users-by-id lookup
            // above, so the two templates are not interchangeable.
            var url = "/ippbx/api/v1.0/serviceprovider/administrationprofiles/{profileId}/users/{userId}";
            var requestResponse = await this.clientFactory.Get<AdministrationProfilesUser_Post_Parameters, Object>().PostAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class AdministrationProfilesUser_Get_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Nullable, so when unset, null is passed to Serialize rather than a page number.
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

        public class AdministrationProfilesUser_GetByUserId_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Defaults to 0 when not set, and 0 is still put into the path.
            /// </summary>
            public System.Int32 userId { get; set; }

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
                    new KeyValuePair<String, String>("userId", Serialize(this.userId)),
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

        public class AdministrationProfilesUser_Post_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            public System.Int32 profileId { get; set; }

            public System.Int32 userId { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            /// <summary>
            /// Keys must be spelled exactly like the {profileId} and {userId} placeholders in the
            /// POST URL; both ids are Int32, so unset values go in as 0.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("profileId", Serialize(this.profileId)),
                    new KeyValuePair<String, String>("userId", Serialize(this.userId)),
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            /// <summary>
            /// Empty body: the assignment is fully described by the two path values.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }
        }
    }
}
