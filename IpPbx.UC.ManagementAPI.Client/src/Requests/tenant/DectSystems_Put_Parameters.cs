/*
 * Carries an edit of a Dect system: Id addresses it as the dectSystemId route value, and
 * editDectSystem, the full model, is the payload. That payload is serialized to JSON under the
 * dectSystem body key and, in GetMultipartContent, as the only part of a multipart body; headers
 * and query string stay empty.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class DectSystems_Put_Parameters : RequestParametersBase
    { 
        /// <summary>
        /// Its body key is dectSystem, not the property name.
        /// </summary>
        public DectSystemModel editDectSystem { get; set; }
        public int Id { get; set; }
        protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
        {
            var _Headers = new List<KeyValuePair<string, string>>();
            return _Headers.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInPathParameters()
        {
            var _RoutePath = new List<KeyValuePair<string, string>>();
            _RoutePath.Add(new KeyValuePair<string, string>("dectSystemId", Serialize(Id)));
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
            _Parameters.Add(new KeyValuePair<string, string>("dectSystem", JsonSerialize(editDectSystem)));
            return _Parameters.ToArray();
        }

        /// <summary>
        /// Only editDectSystem goes into the multipart content, and Id reaches the server only
        /// through the route; the header loop adds nothing while BuildInHeaderParameters returns an
        /// empty list.
        /// </summary>
        public override HttpContent GetMultipartContent()
        {
            MultipartFormDataContent _Content = new MultipartFormDataContent();
            var _Json = new StringContent(JsonSerialize(editDectSystem), Encoding.UTF8, "application/json");
            _Content.Add(_Json);

            foreach (var _Header in BuildInHeaderParameters())
            {
                _Content.Headers.Add(_Header.Key, _Header.Value);
            }

            return _Content;
        }
    }
}
