/*
 * A plain user name and password pair; nothing here validates either value.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class Credentials
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
