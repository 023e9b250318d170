// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Endpoints in the tenant category
    /// </summary>
    public class AdAccountValidation
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory used for the single validation call in this class.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public AdAccountValidation(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// <para>Checks to see if Active Directory is set up and qualifies to be allowed for Active Directory integration</para>
        /// </summary>
        public async Task<RequestResponse<bool>> AdAccountValidation_GetAsync(AdAccountValidation.AdAccountValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result is a bool wrapped in RequestResponse, so the caller must check the
            // response before trusting the value.
            return await _clientFactory.Get<AdAccountValidation.AdAccountValidationGetParameters, bool>().GetAsync("/ippbx/api/v1.0/tenant/adaccountvalidate", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="AdAccountValidation_GetAsync"/>
        /// </summary>
        public class AdAccountValidationGetParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() 
            {
                // The account name is sent as the "adAccount" query value; null or empty is passed
                // on unchecked.
                return new KeyValuePair<string, string>[]{new ("adAccount", Serialize(AdAccount))};
            }
            /// <summary>LDAP user name (sAMAccountName) to validate if it belongs to an Active Directory service</summary>
            public string AdAccount { get; set; }

            public AdAccountValidationGetParameters() {}
        }

        #endregion
    }
}
