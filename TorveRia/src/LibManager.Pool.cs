using TorveRia.Proxies.Users;

namespace TorveRia
{
    public partial class LibManager
    {
        /// <summary>
        /// The user enumerator for the proxy pool; GetUserEnum always creates a new one, so the
        /// pool's create-always request is met either way.
        /// </summary>
        internal UserEnum GetUserEnum(bool createAlways)
        {
            return GetUserEnum();
        }
    }
}
