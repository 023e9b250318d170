using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Fetches the numbers that belong to one user.
    /// </summary>
    public class OwnNumbers
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        public OwnNumbers(RequestsBase.IClientFactory clientFactory)
        {
            // The factory is the only state of this class.
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns all own numbers of the specified user, which are calculated from the user's DID.
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.UserDomain.Number[]>> OwnNumbers_GetAsync(OwnNumbersGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The numbers are worked out by the server from the user's DID, so they can only be
            // read here, not set.
            return await this._clientFactory.Get<OwnNumbersGetParameters, Models.UserDomain.Number[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/ownnumbers", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation OwnNumbers_Get
        /// </summary>
        public class OwnNumbersGetParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path

            /// <summary>
            /// The "UserId" key must match the {UserId} placeholder in the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

        }
    }
}
