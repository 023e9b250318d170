#pragma warning disable CS1591, CS8613

using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary><para>Gets a list of alternative number to a group </para><para>Required permission(s): Write access to Functional domain </para></summary>
    public class GroupAlternativeNumber
    {
        private RequestsBase.IClientFactory clientFactory;
        
        public GroupAlternativeNumber(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <name> GroupAlternativeNumber_Get </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        public async Task<RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>> GroupAlternativeNumber_GetAsync(GroupAlternativeNumberGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // A group with no alternative numbers comes back as the array type declared here,
            // possibly empty, rather than as a different shape.
            return await clientFactory.Get<GroupAlternativeNumberGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>().GetAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers", callParams, exceptionHandler);
        }
        
        /// <name> GroupAlternativeNumber_Put </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>  body  IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]  AlternativeNumbers : {Required} Update alternative numbers of the (Landing Zone supported). To clear use empty collection. </param>
        public async Task<RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>> GroupAlternativeNumber_PutAsync(GroupAlternativeNumberPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The whole set is replaced: numbers left out of AlternativeNumbers are dropped, and
            // an empty array clears them all.
            return await clientFactory.Get<GroupAlternativeNumberPutParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>().PutAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers", callParams, exceptionHandler);
        }
        
        /// <name> GroupAlternativeNumber_Post </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers</url>
        /// <param>        int  GroupId : {Required} </param>
        /// <param>  query  string  InternalNumber : {Required} Alternative number value. Must be a valid nank to group. all character except '*' will be dropped. </param>
        public async Task<RequestsBase.RequestResponse<object>> GroupAlternativeNumber_PostAsync(GroupAlternativeNumberPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Adds one number; unlike Put, the value travels in the query string, so the request
            // carries no JSON body.
            return await clientFactory.Get<GroupAlternativeNumberPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers", callParams, exceptionHandler);
        }
        
        /// <name> GroupAlternativeNumber_Delete </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>  query  string  InternalNumber : Alternative number value. Minus to clear assignment of this number. </param>
        public async Task<RequestsBase.RequestResponse<object>> GroupAlternativeNumber_DeleteAsync(GroupAlternativeNumberDeleteParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // InternalNumber goes in the query; the path identifies only the group, so the number
            // alone selects what is removed.
            return await clientFactory.Get<GroupAlternativeNumberDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/alternativenumbers", callParams, exceptionHandler);
        }
        
        public class GroupAlternativeNumberGetParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }
            
        }
        
        public class GroupAlternativeNumberPutParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary> Update alternative numbers of the (Landing Zone supported). To clear use empty collection. </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[] AlternativeNumbers { get; set; }

            /// <summary>
            /// GroupId is an int, so a value left unset is sent as 0 rather than omitted, and the
            /// path is always filled.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }

            /// <summary>
            /// The array is sent under the key "alternativeNumbers"; it is serialized whole, so its
            /// element order is kept as given.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("alternativeNumbers", JsonSerialize(AlternativeNumbers)),
                };
            }
            
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(AlternativeNumbers);
            }
        }
        
        public class GroupAlternativeNumberPostParameters : RequestsBase.RequestParametersBase
        {
            public int GroupId { get; set; }

            /// <summary> Alternative number value. Must be a valid nank to group. all character except '*' will be dropped. </summary>
            public string InternalNumber { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }

            /// <summary>
            /// InternalNumber is serialized into the query string, so characters in it are subject
            /// to query encoding.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                };
            }
            
        }
        
        public class GroupAlternativeNumberDeleteParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary> Alternative number value. Minus to clear assignment of this number. </summary>
            public string InternalNumber { get; set; }

            /// <summary>
            /// The same "groupId" key as the other parameter classes, matching the {groupId}
            /// placeholder shared by all four calls.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }

            /// <summary>
            /// When InternalNumber is null, what is sent depends on Serialize; this class adds no
            /// check of its own.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                };
            }
            
        }
        
    }
}

#pragma warning restore CS1591, CS8613
