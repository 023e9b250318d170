/*
 * Describes one phone device type for the REST layer: identifier, names, picture reference,
 * programmable key count and supported key functions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.WSDcfFacade;
using System;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class DcfDeviceTypeInfo
    {
        public string DeviceTypeId { get; set; }

        public string Fullname { get; set; }

        public string PictureName { get; set; }

        public Guid PictureFileId { get; set; }

        public int ProgrammableKeysCount { get; set; }

        /// <summary>
        /// Each element is written to JSON as its enum name rather than its number.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public DeviceKeyFunction[] SupportedKeyFunctions { get; set; }

        public System.Collections.Generic.IDictionary<DeviceKeyFunction, string> LocalizedKeyFunctions { get; set; }
    }
}
