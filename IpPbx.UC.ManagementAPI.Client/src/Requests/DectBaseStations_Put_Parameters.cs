/*
 * Carries an edit of a Dect base station: macAddress picks the device through the query string,
 * and updateParameters, with the new device name and Dect system id, goes as JSON under the
 * updateParameters body key; headers and route stay empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests
{
    public class DectBaseStations_Put_Parameters: RequestParametersBase
    
    {
      public UpdateParameters updateParameters { get; set; }
      /// <summary>
      /// Lower-case counterpart of MacAddress in the delete parameters; both go out under the same
      /// macAddress query key.
      /// </summary>
      public String macAddress { get; set; }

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
            _QueryString.Add(new KeyValuePair<string, string>("macAddress", Serialize(macAddress)));
            return _QueryString.ToArray();
        }

        protected override KeyValuePair<string, string>[] BuildInBodyParameters()
        {
            var _Parameters = new List<KeyValuePair<string, string>>();
            _Parameters.Add(new KeyValuePair<string, string>("updateParameters", JsonSerialize(updateParameters)));
 
            return _Parameters.ToArray();
        }
    }
}
