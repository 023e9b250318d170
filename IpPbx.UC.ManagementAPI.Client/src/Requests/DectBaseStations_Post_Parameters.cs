/*
 * Carries the model for creating a Dect base station and sends no header, route or query values.
 * The model is exposed as JSON in two forms: under the newHardphone key in the body list, and as
 * the only part of the multipart content that GetMultipartContent builds.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests
{
    public class DectBaseStations_Post_Parameters : RequestParametersBase
    {
		public DectBaseStationCreateModel newDectBaseStation { get; set; }
        protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
        {
            var _Headers = new List<KeyValuePair<string, string>>();
            return _Headers.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInPathParameters()
        {
            var _RoutePath = new List<KeyValuePair<string, string>>();
            return _RoutePath.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInQueryParameters()
        {
            var _QueryString = new List<KeyValuePair<string, string>>();
            return _QueryString.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInBodyParameters()
        {
            var _Parameters = new List<KeyValuePair<string, string>>();
            _Parameters.Add(new KeyValuePair<string, string>("newHardphone", JsonSerialize(newDectBaseStation)));
            return _Parameters.ToArray();
        }

        /// <summary>
        /// Builds the content from newDectBaseStation directly instead of from
        /// BuildInBodyParameters, so the newHardphone key does not appear in it; the header loop
        /// copies BuildInHeaderParameters, which is empty here, so it adds nothing unless headers
        /// are built there.
        /// </summary>
        public override HttpContent GetMultipartContent()
        {
            MultipartFormDataContent _Content = new MultipartFormDataContent();
            var _Json = new StringContent(JsonSerialize(newDectBaseStation), Encoding.UTF8, "application/json");
            _Content.Add(_Json);

            foreach (var _Header in BuildInHeaderParameters())
            {
                _Content.Headers.Add(_Header.Key, _Header.Value);
            }

            return _Content;
        }
    }
}
