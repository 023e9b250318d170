/*
 * One keyed string value, set by its constructor. The key enum is serialized by name through
 * StringEnumConverter.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserAdminHomeInfo
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public UserAdminHomeInfoKey Key { get; set; }
        public string Value { get; set; }

        public UserAdminHomeInfo(UserAdminHomeInfoKey key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
