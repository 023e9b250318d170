/*
 * Settings part that SystemSettings extends: login settings and the messaging system, the latter
 * serialized as its member name.
 */
using IpPbx.Configuration.Model.Entities;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class UnrestrictedSystemSettings : ValidatedEntity
    {
        public LoginSettings LoginSettings { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public TorveRia.Proxies.GlobalConfig.MessagingSystem MessagingSystem { get; set; }
    }
}
