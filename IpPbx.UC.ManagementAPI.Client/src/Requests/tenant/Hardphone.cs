/*
 * Wraps the tenant hardphone endpoints, which all sit on one route, /tenant/hardphones: listing
 * with filters, editing, creating and deleting a device. The methods share the route and differ
 * only by HTTP verb and by where their values go. Edit and delete pick the device by a macAddress
 * query value rather than a path segment. Each nested parameter class maps its properties to query
 * or body pairs for a requester obtained from the shared client factory.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class Hardphone
    {
        /// <summary>
        /// Set once in the constructor and used by all four endpoint methods.
        /// </summary>
        private IClientFactory _clientFactory;
        public Hardphone(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns a paged list of DCF device info. Every value in HardphoneGetParameters is
        /// optional and goes into the query string.
        /// </summary>
        public async Task<RequestResponse<Models.DomainListUserDomainDcfDeviceInfo>> Hardphone_GetAsync(HardphoneGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            return await _clientFactory.Get<HardphoneGetParameters,Models.DomainListUserDomainDcfDeviceInfo>().GetAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
        }

        /// <summary>
        /// Seven query values: paging, filters by name, MAC address, number and user id, and a flag
        /// for including user info. The value types are nullable, so each can be left unset.
        /// </summary>
        public class HardphoneGetParameters : RequestParametersBase
        {
            public bool? IncludesUserInfo { get; set; }

            public int? Page { get; set; }

            public int? PageSize { get; set; }

            public string Name { get; set; }

            public string MacAddress { get; set; }

            public string Number { get; set; }

            public int? UserId { get; set; }

            /// <summary>
            /// Keys are written out literally, including UserId with its capital letters, and
            /// renaming a property leaves its key unchanged.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"includesUserInfo", Serialize(IncludesUserInfo)),
                    new KeyValuePair<string, string>(@"page", Serialize(Page)),
                    new KeyValuePair<string, string>(@"pageSize", Serialize(PageSize)),
                    new KeyValuePair<string, string>(@"name", Serialize(Name)),
                    new KeyValuePair<string, string>(@"macAddress", Serialize(MacAddress)),
                    new KeyValuePair<string, string>(@"number", Serialize(Number)),
                    new KeyValuePair<string, string>(@"UserId", Serialize(UserId)),
                };
            }
        }

        /// <summary>
        /// Edit hardphone
        /// </summary>
        public async Task<RequestResponse<DcfDeviceInfo>> Hardphone_PutAsync(HardphonePutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // PUT to the collection route: the device is chosen by macAddress in the query and the
            // changes go in the body. The reply is typed as DcfDeviceInfo.
            return await _clientFactory.Get<HardphonePutParameters,DcfDeviceInfo>().PutAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
        }

        /// <summary>
        /// MacAddress selects the device and UpdateParameters carries the changes; only
        /// UpdateParameters goes into the JSON body or multipart content.
        /// </summary>
        public class HardphonePutParameters : RequestParametersBase
        {
            public string MacAddress { get; set; }

            public UpdateDcfDeviceParameters UpdateParameters { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"macAddress", Serialize(MacAddress)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"updateParameters", JsonSerialize(UpdateParameters)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(UpdateParameters);
            }
        }

        /// <summary>
        /// Create hardphone
        /// </summary>
        public async Task<RequestResponse<DcfDeviceInfo>> Hardphone_PostAsync(HardphonePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Creates a device from the NewHardphone model alone; no query or path values are
            // sent.
            return await _clientFactory.Get<HardphonePostParameters,DcfDeviceInfo>().PostAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
        }

        /// <summary>
        /// The single body value, sent as JSON under newHardphone or as the whole multipart
        /// content.
        /// </summary>
        public class HardphonePostParameters : RequestParametersBase
        {
            public NewHardphone NewHardphone { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"newHardphone", JsonSerialize(NewHardphone)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(NewHardphone);
            }
        }

        /// <summary>
        /// Delete hardphone
        /// </summary>
        public async Task<RequestResponse<object>> Hardphone_DeleteAsync(HardphoneDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // DELETE on the collection route, with the device identified only by the macAddress
            // query value and no body.
            return await _clientFactory.Get<HardphoneDeleteParameters,object>().DeleteAsync("/ippbx/api/v1.0/tenant/hardphones", callParams, exceptionHandler);
        }

        public class HardphoneDeleteParameters : RequestParametersBase
        {
            public string MacAddress { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"macAddress", Serialize(MacAddress)),
                };
            }
        }
    }
}
