using System;

namespace IpPbx.Web.Model
{
    /// <summary>
    /// Scope of configuration change for a specified key in the configuration store.
    /// </summary>
    [Flags]
    public enum Scope
    {
        /// <summary>
        /// User settings.
        /// </summary>
        User = 1,

        /// <summary>
        /// Settings for 'user default' values are valid for <em>new users</em> only.
        /// </summary>
        Userdefault = 2,

        /// <summary>
        /// Reserved
        /// </summary>
        Reserved = 4,

        /// <summary>
        /// Global settings.
        /// </summary>
        Global = 64,

        /// <summary>
        /// System default settings (displayed as /global/systemdefault in the Administration Manager) are valid for <em>new users</em> only. Changing these settings does not affect existing users.
        /// </summary>
        Systemdefault = 128,

        /// <summary>
        /// Returns all values, not just effective ones.
        /// </summary>
        ALL = Int32.MaxValue,
    }
}
