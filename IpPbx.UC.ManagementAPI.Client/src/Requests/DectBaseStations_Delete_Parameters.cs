/*
 * Carries the parameters for deleting a Dect base station: only MacAddress is sent, as the
 * macAddress query value, while headers, route and body stay empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Requests
{
    public class DectBaseStations_Delete_Parameters : RequestParametersBase
    {
        public string MacAddress { get; set; }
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

        /// <summary>
        /// MacAddress is the sole identifier that reaches the server; DectBaseStations_DeleteAsync
        /// sends it with DELETE to the hardphones path, which has no id segment of its own.
        /// </summary>
        protected override KeyValuePair<string, string>[] BuildInQueryParameters()
        {
            var _QueryString = new List<KeyValuePair<string, string>>();
            _QueryString.Add(new KeyValuePair<string, string>("macAddress", Serialize(MacAddress)));
            return _QueryString.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInBodyParameters()
        {
            var _Parameters = new List<KeyValuePair<string, string>>();
            return _Parameters.ToArray();
        }
    }
}
