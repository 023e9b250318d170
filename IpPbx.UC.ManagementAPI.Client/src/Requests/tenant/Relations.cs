using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class Relations
    {
        /// <summary>
        /// Every request on this class is built by this factory, so the class holds no connection
        /// or state of its own and shares whatever the factory hands out.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public Relations(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Get list of remote connector relations
        ///   </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<DomainListTenantDomainSignalRelationInfo>> Relations_GetAsync(RelationsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The list is paged and filtered only through the query keys built in
            // RelationsGetParameters; an unset nullable filter is still passed to Serialize and
            // keeps its key in the array.
            return await clientFactory.Get<RelationsGetParameters, DomainListTenantDomainSignalRelationInfo>().GetAsync("/ippbx/api/v1.0/tenant/relations", callParams, exceptionHandler);
        }

        /// <summary>
        /// Add a new relation
        ///   </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<int>> Relations_PostAsync(RelationsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The server answers with an integer, which is the relation id to use later in the
            // {relationId} path of the get and delete calls.
            return await clientFactory.Get<RelationsPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/relations", callParams, exceptionHandler);
        }

        /// <summary>
        /// Get a specific relation
        ///   </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<SignalRelationInfo>> Relations_GetByRelationIdAsync(RelationsGetByRelationIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {relationId} placeholder is filled from the "relationId" path pair, so the key
            // name there has to match this template exactly.
            return await clientFactory.Get<RelationsGetByRelationIdParameters, SignalRelationInfo>().GetAsync("/ippbx/api/v1.0/tenant/relations/{relationId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Remove a relation
        ///   </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> Relations_DeleteAsync(RelationsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Delete returns an untyped object because no payload is read back; success or failure
            // is carried by the RequestResponse and the exception handler.
            return await clientFactory.Get<RelationsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/relations/{relationId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter class for Relations_Get
        /// </summary>
        public class RelationsGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Optional 1 based page number that identifies the current page for pagination.
            ///  </summary>
            public int? Page { get; set; }

            /// <summary>
            /// Optional positive pageSize, up to a maximum of 1000, that indicates the number of items per page for pagination.
            ///  </summary>
            public int? PageSize { get; set; }

            /// <summary>
            /// Optional userId used to filter the returned results.
            ///  </summary>
            public int? UserId { get; set; }

            /// <summary>
            /// Optional groupId used to filter the returned results.
            ///  </summary>
            public int? GroupId { get; set; }

            /// <summary>
            /// Optional userName use to filter the returned results.
            ///  </summary>
            public string Username { get; set; }

            /// <summary>
            /// Optional groupName use to filter the returned results.
            ///  </summary>
            public string Groupname { get; set; }

            /// <summary>
            /// The query key for UserId is spelled "UserId" while the others are camel case;
            /// renaming it changes the wire key, so it must stay as the server expects.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("page", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( Page)),
                    new System.Collections.Generic.KeyValuePair<string, string>("pageSize", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( PageSize)),
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( UserId)),
                    new System.Collections.Generic.KeyValuePair<string, string>("groupId", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( GroupId)),
                    new System.Collections.Generic.KeyValuePair<string, string>("username", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(Username)),
                    new System.Collections.Generic.KeyValuePair<string, string>("groupname", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(Groupname))
                };
            }
        }

        /// <summary>
        /// Parameter class for Relations_Post
        /// </summary>
        public class RelationsPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The new entry. 
            ///  Required.
            ///  </summary>
            public Models.TenantDomain.SignalRelationParameters SignalRelation { get; set; }

            /// <summary>
            /// The whole SignalRelation model is sent as one JSON-serialized body value under
            /// "signalRelation"; a null model is still serialized and sent.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("signalRelation", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(SignalRelation)),
                };
            }

            /// <summary>
            /// The multipart form is built from the model itself rather than from the key/value
            /// body pairs, so both paths have to be kept in step when the model changes.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(SignalRelation);
            }
        }

        /// <summary>
        /// Parameter class for Relations_GetByRelationId
        /// </summary>
        public class RelationsGetByRelationIdParameters : RequestParametersBase
        {
            /// <summary>
            /// Remote Connector’s Id API returns on Create Remote Connector Relation action
            ///  Required.
            ///  </summary>
            public int RelationId { get; set; }

            /// <summary>
            /// RelationId is a non-nullable int, so an unset value goes out as 0 rather than being
            /// left out of the path.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("relationId", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( RelationId)),
                };
            }
        }

        /// <summary>
        /// Parameter class for Relations_Delete
        /// </summary>
        public class RelationsDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// Remote Connector’s Id API returns on Create Remote Connector Relation action
            ///  Required.
            ///  </summary>
            public int RelationId { get; set; }

            /// <summary>
            /// Same path-key rule as the get-by-id parameters: "relationId" must match the
            /// {relationId} placeholder in the delete URI.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("relationId", IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize( RelationId)),
                };
            }
        }

    }
}
