/*
 * Wraps one POST endpoint of the management API that takes a trunk and a number range and returns
 * an array of strings. The caller fills an AbandonedPublicNumbers_Post_Parameters object, and
 * AbandonedPublicNumbers_PostAsync hands it with a URL template to a client from the injected
 * factory, typed by that parameter class and String[]. The parameter class splits its values into
 * path, query and body pairs through the RequestParametersBase overrides. It can also package the
 * edited number range as a multipart JSON part.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class AbandonedPublicNumbers
    {
        private readonly IClientFactory clientFactory;

        public AbandonedPublicNumbers(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The URL keeps its {trunkId} and {numberRangeId} placeholders, and the values for them
        /// come from callParams' path pairs, so the template names and the keys in
        /// BuildInPathParameters must stay spelled alike. exceptionHandler is passed through
        /// unchanged and is null by default.
        /// </summary>
        public async Task<RequestResponse<System.String[]>> AbandonedPublicNumbers_PostAsync(AbandonedPublicNumbers_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}/abandonedpublicnumbers/{numberRangeId}";
            var requestResponse = await this.clientFactory.Get<AbandonedPublicNumbers_Post_Parameters, System.String[]>().PostAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class AbandonedPublicNumbers_Post_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Both ids are Int32, so an unset value is 0 and still goes into the path.
            /// </summary>
            public System.Int32 trunkId { get; set; }

            public System.Int32 numberRangeId { get; set; }

            public System.String action { get; set; }

            public IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain.NumberRange editNumberRange { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("trunkId", Serialize(this.trunkId)),
                    new KeyValuePair<String, String>("numberRangeId", Serialize(this.numberRangeId)),
                };
            }

            /// <summary>
            /// The action string is sent as the query value named "action" and is passed to
            /// Serialize as is, including when it is null.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("action", Serialize(this.action)),
                };
            }

            /// <summary>
            /// The number range is turned into JSON here, unlike the path and query values, which
            /// go through Serialize.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("editNumberRange", JsonSerialize(this.editNumberRange)),
                };
            }

            /// <summary>
            /// Builds a multipart body whose single part is the number range as UTF-8 JSON with
            /// content type application/json. It then copies the header pairs onto the multipart
            /// headers, and with the empty header list above that loop adds nothing.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                var multipartFormData = new System.Net.Http.MultipartFormDataContent();
                var editNumberRangeContent = new System.Net.Http.StringContent(JsonSerialize(this.editNumberRange), System.Text.Encoding.UTF8, "application/json");
                multipartFormData.Add(editNumberRangeContent);
                {
                    foreach (var h in this.BuildInHeaderParameters())
                    {
                        multipartFormData.Headers.Add(h.Key, h.Value);
                    }
                }

                return multipartFormData;
            }
        }
    }
}
