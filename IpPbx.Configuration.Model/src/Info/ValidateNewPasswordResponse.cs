/*
 * Answers a new-password validation with an optional user ID, name and login, plus the result,
 * which Json.NET writes as its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Configuration.Model.Info
{
    public class ValidateNewPasswordResponse
    {
        public int? UserId { get; set; }
        public string Name { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ValidateNewPasswordResult Result { get; set; }
        public string Login { get; set; }
    }
}
