namespace IpPbx.UC.Portal.Models.Users
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// View model of ButtonsConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ButtonsConfigurationViewModel
    {
        public int MaxLineKeysCount { get; set; }

        public int MaxSpeedDialsCount { get; set; }
    }

    /// <summary>
    /// View model of CallProperties: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserSwitchesViewModel
    {
        public bool IsOwnNumberSuppressed { get; set; }

        public bool IsSecondCallEnabled { get; set; }

        public bool TransferOnHookOn { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.Users
{
    using IpPbx.UC.Portal.Models.Shared;

    public partial class UserSwitchesViewModel
    {
        public ActionInfo SaveSwitchesAction { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.Users
{
    /// <summary>
    /// The tabs of the buttons page.
    /// </summary>
    public static class ButtonsTabs
    {
        public const string GeneralSettings = "GeneralSettings";
    }
}
