using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Serialised by name; Both is the first member and so the default.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CtiRingingMode
    {
        Both,
        /// <summary>
        /// The phone the connection to the server CTI server was established on is considered the master phone and will be the phone that is ringing
        /// </summary>
        Master,
        /// <summary>
        /// Clients of this module will always ring instead of normal phones.
        /// </summary>
        Slave
    }
}
