using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// An extension with its internal and public number and the entity that owns it.
    /// </summary>
    public class Number
    {
        /// <summary>
        /// The owner (e.g. user or group) of the number
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// The internal extension number
        /// </summary>
        public string InternalNumber { get; set; }

        /// <summary>
        /// The external (mostly public) phone number of this extension
        /// </summary>
        public string PublicNumber { get; set; }

        /// <summary>
        /// The type of extension (e.g. user or group)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The url to get detailed information about the number
        /// </summary>
        public string Url { get; set; }
    }
}
