using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Fetches the complete user model for one user id.
    /// </summary>
    public class FullUserInformation
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        public FullUserInformation(RequestsBase.IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns full informations of the user identified by the specified user Id.
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.UserDomain.User>> FullUserInformation_GetAsync(FullUserInformationGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Only read access is offered here; the route ends in "/full" rather than the plain
            // user resource.
            return await this._clientFactory.Get<FullUserInformationGetParameters, Models.UserDomain.User>().GetAsync("/ippbx/api/v1.0/users/{UserId}/full", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation FullUserInformation_Get
        /// </summary>
        public class FullUserInformationGetParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// Specify whether the user is a Velvodex or an External User. Allowed Values: true = Velvodex User, false = External User pass the Parameter now as it is required in 7.2
            ///</summary>		
            public bool? IsVelvodexOnUser { get; set; } // From query

            /// <summary>
            /// The path key "UserId" must match the {UserId} placeholder in the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// IsVelvodexOnUser is nullable, so leaving it unset still adds the "isVelvodexOnUser"
            /// key; what is sent for null depends on Serialize.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("isVelvodexOnUser", RequestsBase.RequestParametersBase.Serialize(this.IsVelvodexOnUser))
                };
            }

        }
    }
}
