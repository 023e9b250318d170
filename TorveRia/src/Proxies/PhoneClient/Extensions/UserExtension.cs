using System.Collections.Generic;

namespace TorveRia.Proxies.PhoneClient.Extensions
{
    /// <summary>
    /// Helper class representing a extension number that a user can use.
    /// </summary>
    public class UserExtensionList : List<UserExtension>
    {
    }

    /// <summary>
    /// Helper class representing a extension number that a user can use.
    /// </summary>
    public class UserExtension
    {
        /// <summary>
        /// Always the requesting user, even for group numbers.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Null when the number belongs directly to a user.
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// True when the number reached the user through a user or group substitute entry.
        /// </summary>
        public bool IsSubstitute { get; set; }

        public int InternalNumberId { get; set; }

        public string Number { get; set; }

        public string Name { get; set; }

        public bool IsFaxNumber { get; set; }

        public bool Hide { get; set; }
    }
}
