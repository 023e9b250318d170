/*
 * Carries a search for Dect systems by name, with paging, all in the query string; headers, route
 * and body stay empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class DectSystems_Get_Parameters : RequestParametersBase
    {
        public string name { get; set; }
        /// <summary>
        /// Nullable, so paging can be left unset instead of being given a number.
        /// </summary>
        public int? page { get; set; }
        public int? pageSize { get; set; }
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
        /// All three keys are added on every call, even when name, page or pageSize is null; how a
        /// null is rendered is up to Serialize. Unlike the base station list, this filter goes in
        /// the query string and not in a JSON body.
        /// </summary>
        protected override KeyValuePair<string, string>[] BuildInQueryParameters()
        {
            var _QueryString = new List<KeyValuePair<string, string>>();
            _QueryString.Add(new KeyValuePair<string, string>("name", Serialize(name)));
            _QueryString.Add(new KeyValuePair<string, string>("page", Serialize(page)));
            _QueryString.Add(new KeyValuePair<string, string>("pageSize", Serialize(pageSize)));
            return _QueryString.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInBodyParameters()
        {
            var _Parameters = new List<KeyValuePair<string, string>>();
            return _Parameters.ToArray();
        }
    }
}
