/*
 * Carries the list filter for Dect base stations, sent entirely in the request body: the
 * bodyParameters object is serialized to JSON under the queryParameters key, and headers, route
 * and query string stay empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Requests
{
    public class DectBaseStations_Get_Parameters : RequestParametersBase
    {
        /// <summary>
        /// Public field the caller sets before the call; its device type, page, page size, filter,
        /// device id and MAC address all travel inside that one JSON string.
        /// </summary>
        public BodyParameters bodyParameters;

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
            _Parameters.Add(new KeyValuePair<string, string>("queryParameters", JsonSerialize(bodyParameters)));
            return _Parameters.ToArray();
        }
    }
}
