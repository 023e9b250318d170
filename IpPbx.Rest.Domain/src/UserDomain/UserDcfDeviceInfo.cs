using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Pairs a device type description with the user's key assignments; KeysModule selects which
    /// attached module these keys describe.
    /// </summary>
    public class UserDcfDeviceInfo
    {
        /// <summary>
        /// Gets the device type info.
        /// </summary>
        /// <value>
        /// Device type info.
        /// </value>
        public DcfDeviceTypeInfo DeviceTypeInfo { get; set; }
        /// <summary>
        /// Gets all keys
        /// </summary>
        public IEnumerable<UserDcfPhoneKey> Keys { get; set; }
        /// <summary>
        /// Gets the attached (main) key module.
        /// </summary>
        /// <value>
        /// The key module
        /// </value>
        /// <remarks>
        /// Historically, there are five types of Key Modules: Wall, Table (100 keys), 4x12, 8x6 and Type K (others than 100 keys)
        /// </remarks>
        public int KeysModule { get; set; }
    }
}
