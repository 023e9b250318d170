namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Generates a random PIN for the phone
    /// </summary>
    public class VelvodexPhonePin
    {
        private IClientFactory clientFactory;

        public VelvodexPhonePin(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<string>> VelvodexPhonePin_GetAsync(VelvodexPhonePinGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route segment is "swyxphonepin" even though the class is named VelvodexPhonePin,
            // so a rename of the class must not touch this path.
            return await clientFactory.Get<VelvodexPhonePinGetParameters, string>().GetAsync("/ippbx/api/v1.0/tenant/swyxphonepin", callParams, exceptionHandler);
        }

        public class VelvodexPhonePinGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Gets or sets value of "pinLength" parameter.
            /// </summary>
            public int PinLength { get; set; }

            /// <summary>
            /// PinLength is a non-nullable int, so it is always sent; an unset value goes out as 0
            /// rather than being omitted.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("pinLength", Serialize(PinLength))
                };
            }
        }
    }
}
