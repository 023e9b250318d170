/*
 * Voicemail file entry with a GUID, a name and a deletion permission. Its file scope is serialized
 * as the enum name rather than a number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.Proxies.Files;
using System;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class VoicemailFile : DomainObject
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool CanDelete { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FileScope FileScope { get; set; }
    }
}
