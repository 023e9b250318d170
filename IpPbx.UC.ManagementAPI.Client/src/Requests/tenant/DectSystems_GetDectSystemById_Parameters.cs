/*
 * Carries the id for fetching one Dect system; the only value sent is Id, as the dectSystemId
 * route value, with headers, query string and body empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class DectSystems_GetDectSystemById_Parameters : RequestParametersBase
    {
        public int Id { get; set; }

        protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
        {
            var _Headers = new List<KeyValuePair<string, string>>();
            return _Headers.ToArray();
        }

        /// <summary>
        /// Same route key as the delete and put parameters, so all three address a Dect system the
        /// same way; an unset Id goes out as 0.
        /// </summary>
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
            return _Parameters.ToArray();
        }
    }
}
