/*
 * Describes one side's first speed dial: its number, its label, a list of numbers, and an option
 * serialized by name through StringEnumConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class SecretariateFirstSpeedDial
    {
        public string Number { get; set; }
        public string Label { get; set; }
        public IEnumerable<string> Numbers { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SecretariateSpeedDialOption Option { get; set; }
    }
}
