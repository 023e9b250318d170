/*
 * Fetches tenant data for a user by UPN with a GET on the tenantinfo route. The caller fills
 * TenantInfo_Get_Parameters, its path pair fills {upn}, and the client factory supplies a typed
 * client that returns a RequestResponse of the TenantInfo model.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.@global
{
    public class TenantInfo
    {
        /// <summary>
        /// Set once in the constructor; each call asks it for a client typed on the parameter class
        /// and the result class.
        /// </summary>
        private readonly IClientFactory clientFactory;
        public TenantInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        /// <summary>
        /// Each BuildIn method returns the pairs for one part of the request. Only the path part
        /// has an entry here, and unlike the tenant and user requests this class declares no
        /// Authorization property.
        /// </summary>
        public class TenantInfo_Get_Parameters : RequestParametersBase
        {
            #region Path properties

            public string upn { get; set; }

            #endregion

            #region Query properties


            #endregion

            #region Body properties


            #endregion


            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Header properties


                    #endregion
                    };
            }

            /// <summary>
            /// The key "upn" must match the {upn} placeholder in relPath, and its value goes
            /// through Serialize from the base class.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

                    new KeyValuePair<string, string>("upn", Serialize(upn)),

            #endregion
                                    };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Query properties


                    #endregion
                    };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties


                   #endregion
                  };
            }
        }

        #endregion

        public async Task<RequestResponse<Models.IpPbx.Web.Model.TenantInfo>>
           TenantInfo_GetAsync(TenantInfo_Get_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenantinfo/{upn}";

            // exceptionHandler defaults to null and is passed to GetAsync as given.
            return await clientFactory.Get<TenantInfo_Get_Parameters, Models.IpPbx.Web.Model.TenantInfo>().GetAsync(relPath, callParams, exceptionHandler);
        }

    }
}
