/*
 * Carries an activation request: the activation type, sent in JSON by enum name, plus its key.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ActivationParameters
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ActivationType ActivationType { get; set; }
        public string ActivationKey { get; set; }
    }
}
