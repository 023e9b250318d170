/*
 * Carries the id of a Dect system to delete; Id is sent only as the dectSystemId route value,
 * while headers, query string and body stay empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class DectSystems_Delete_Parameters : RequestParametersBase
    {
        public int Id { get; set; }

        protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
        {
            var _Headers = new List<KeyValuePair<string, string>>();
            return _Headers.ToArray();
        }

        /// <summary>
        /// Serialize turns the int into the string that fills the dectSystemId slot in the route;
        /// an Id left unset goes out as 0.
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
