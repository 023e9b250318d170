using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.UserDataProviders.Secretariate;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Lists, creates, updates and deletes principal/secretariate relations between two users.
    /// </summary>
    public class Secretariate
    {
        private IClientFactory factory;
        public Secretariate(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Returns a number of <code>SecretariateRelation</code> objects where <code>UserId</code> is defined as the principal or as the secretariate.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SecretariateRelation[]>> Secretariate_GetAsync(SecretariateGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariateGetParameters, SecretariateRelation[]>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariate", callParams, exceptionHandler);
        /// <summary>
        /// Updates the properties of a user to user relation.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SecretariateOperationResult>> Secretariate_PutAsync(SecretariatePutParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariatePutParameters, SecretariateOperationResult>().PutAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariate", callParams, exceptionHandler);
        /// <summary>
        /// Creates a new user to user relation.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SecretariateOperationResult>> Secretariate_PostAsync(SecretariatePostParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariatePostParameters, SecretariateOperationResult>().PostAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariate", callParams, exceptionHandler);
        /// <summary>
        /// Tries to get a <code>SecretariateRelation</code> where<br /> <code>UserId</code> is principal and <code>partnerUserId</code> is secretariate, or<br /> <code>UserId</code> is secretariate and <code>partnerUserId</code> is principal.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SecretariateRelation>> Secretariate_GetByPartnerIdAsync(SecretariateGetByPartnerIdParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariateGetByPartnerIdParameters, SecretariateRelation>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariate/{{partnerUserId}}", callParams, exceptionHandler);
        /// <summary>
        /// Deletes a user to user relation.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> Secretariate_DeleteAsync(SecretariateDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariateDeleteParameters, object>().DeleteAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariate/{{partnerUserId}}", callParams, exceptionHandler);
        /// <summary>
        /// Returns a number of <code>SecretariateRelation</code> objects where <code>UserId</code> is defined as the principal or as the secretariate.
        /// </summary>
        public class SecretariateGetParameters : RequestParametersBase
        {
            /// <summary>
            /// The <code>Id</code> of the user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The value could be whether: <br /> - <code>Principal</code> The user is considered to be the principal.<br /> - <code>Secretariate</code> The user is considered to be the secretariate.<br /> <br /> If the value is omitted, all relations are returned where the user is either a principal or a  secretariate.
            /// </summary>
            public string RelationType { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
                    new KeyValuePair<string, string>("relationType", Serialize(RelationType))
                };
        }
        /// <summary>
        /// Updates the properties of a user to user relation.
        /// </summary>
        public class SecretariatePutParameters : RequestParametersBase
        {
            /// <summary>
            /// The <code>Id</code> of the user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// Put sends the same relation shape as Post; which one runs decides whether the
            /// relation is updated or created.
            /// </summary>
            public SecretariateRelation SecretariateRelation { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            /// <summary>
            /// The body key is the camel-cased property name; renaming it breaks the server
            /// binding.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
                    new KeyValuePair<string, string>("secretariateRelation", JsonSerialize(SecretariateRelation))
                };
            /// <summary>
            /// Multipart form of the same relation, for callers that send form data instead of
            /// JSON.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(SecretariateRelation);
        }
        /// <summary>
        /// Creates a new user to user relation.
        /// </summary>
        public class SecretariatePostParameters : RequestParametersBase
        {
            /// <summary>
            /// The <code>Id</code> of the user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// Post sends the same relation shape as Put and differs only in the HTTP verb.
            /// </summary>
            public SecretariateRelation SecretariateRelation { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
                    new KeyValuePair<string, string>("secretariateRelation", JsonSerialize(SecretariateRelation))
                };
            public override HttpContent GetMultipartContent() => GetMultipartContent(SecretariateRelation);
        }
        /// <summary>
        /// Tries to get a <code>SecretariateRelation</code> where<br /> <code>UserId</code> is principal and <code>partnerUserId</code> is secretariate, or<br /> <code>UserId</code> is secretariate and <code>partnerUserId</code> is principal.
        /// </summary>
        public class SecretariateGetByPartnerIdParameters : RequestParametersBase
        {
            /// <summary>
            /// The <code>Id</code> of the requesting user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The <code>Id</code> of the secretariate or the principal.
            /// </summary>
            public int PartnerUserId { get; set; }
            /// <summary>
            /// Both ids go into the path; the key "partnerUserId" must match the route placeholder
            /// exactly, case included.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId)), 
                    new KeyValuePair<string, string>("partnerUserId", Serialize(PartnerUserId))
                };
        }
        /// <summary>
        /// Deletes a user to user relation.
        /// </summary>
        public class SecretariateDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// The <code>Id</code> of the user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The <code>Id</code> of the secretariate or the principal.
            /// </summary>
            public int PartnerUserId { get; set; }
            /// <summary>
            /// Same two path keys as the lookup by partner, so GET and DELETE address the same
            /// relation.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId)), 
                    new KeyValuePair<string, string>("partnerUserId", Serialize(PartnerUserId))
                };
        }
    }
}
