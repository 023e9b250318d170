using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Looks up one relation between two users without filtering on the caller's rights, unlike the
    /// Secretariate lookups.
    /// </summary>
    public class SecretariateInfo
    {
        private IClientFactory factory;
        /// <summary>
        /// Takes the factory that makes the HTTP callers; it is kept for every request this class
        /// sends.
        /// </summary>
        public SecretariateInfo(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Returns a user to user relation between two users.<br /> The response to this request does not include any filtering regarding the requesting user. <br /> <br /> This API call will return information regarding the secretariate configuration for the users even though the requesting user does not have access to configure the given secretariate.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SecretariateRelation>> SecretariateInfo_GetAsync(SecretariateInfoGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<SecretariateInfoGetParameters, SecretariateRelation>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/secretariateinfo", callParams, exceptionHandler);
        /// <summary>
        /// Returns a user to user relation between two users.<br /> The response to this request does not include any filtering regarding the requesting user. <br /> <br /> This API call will return information regarding the secretariate configuration for the users even though the requesting user does not have access to configure the given secretariate.
        /// </summary>
        public class SecretariateInfoGetParameters : RequestParametersBase
        {
            /// <summary>
            /// The id of the user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The id of of the secretariate or the principal user of the relation.
            /// </summary>
            public int PartnerUserId { get; set; }
            /// <summary>
            /// To determine which relation type was intended: Principal or Secretariate (the role of <code>UserId</code>).
            /// </summary>
            public string RelationType { get; set; }
            /// <summary>
            /// Only {UserId} appears in this route, so PartnerUserId must not be added here.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            /// <summary>
            /// The partner id is sent as a query value, unlike Secretariate, which puts it in the
            /// path.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
                    new KeyValuePair<string, string>("partnerUserId", Serialize(PartnerUserId)), 
                    new KeyValuePair<string, string>("relationType", Serialize(RelationType))
                };
        }
    }
}
