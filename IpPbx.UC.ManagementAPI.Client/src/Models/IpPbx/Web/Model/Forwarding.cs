/*
 * One forwarding rule: a free-text state, a target number and an optional, nullable timeout.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class Forwarding
    {
        public string State { get; set; }
        public string Number { get; set; }
        public int? Timeout { get; set; }
    }
}
