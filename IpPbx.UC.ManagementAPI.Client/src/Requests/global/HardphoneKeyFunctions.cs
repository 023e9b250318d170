/*
 * Wraps one GET endpoint that lists hardphone key functions and reads the reply as an array of
 * DcfPhoneKeyFunctionInfo. A caller builds a HardphoneKeyFunctions_Get_Parameters, sets culture
 * and phone, and passes it to HardphoneKeyFunctions_GetAsync. That method hands the fixed URL and
 * the parameters to a client taken from the injected IClientFactory.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.Global;

namespace IpPbx.UC.ManagementAPI.Client.Requests.@global
{
    public class HardphoneKeyFunctions
    {
        public class HardphoneKeyFunctions_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string culture { get; set; }
            public string phone { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// culture and phone are the only values this request sends, both as query parameters,
            /// because the header, path and body builders return empty arrays.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("culture", Serialize(culture)),
                    new KeyValuePair<string, string>("phone", Serialize(phone)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

        public async Task<RequestResponse<Models.IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]>> HardphoneKeyFunctions_GetAsync(HardphoneKeyFunctions_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/hardphonekeyfunctions";
            // On every call, a client is requested from the factory for this pair of parameter and
            // result types. The optional exception handler is passed through unchanged.
            return await clientFactory.Get<HardphoneKeyFunctions_Get_Parameters, Models.IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]>().GetAsync(url, callParams, exceptionHandler);
        }

        private readonly IClientFactory clientFactory;

        /// <summary>
        /// The factory is stored without a null check, so a null argument only shows up when a
        /// request method dereferences it.
        /// </summary>
        public HardphoneKeyFunctions(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    }
}
