namespace IpPbx.UC.Portal.Models.Home
{
    using System.Collections.Generic;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The home page of an administrator: the server's overview and the first tasks.
    /// </summary>
    public class HomeViewModel
    {
        public List<UserAdminHomeInfoViewModel> HomeInfo { get; set; } = new List<UserAdminHomeInfoViewModel>();

        public ActionInfo CreateUserAction { get; set; }

        public ActionInfo SelectUserAction { get; set; }

        public ActionInfo CreateDeskPhoneUserAction { get; set; }

        public ActionInfo SelectDeskPhoneUserAction { get; set; }
    }

    /// <summary>
    /// One line of the administrator's overview, its label and value localized.
    /// </summary>
    public class UserAdminHomeInfoViewModel
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public string DisplayKeyName { get; set; }

        public string DisplayValueName { get; set; }
    }

    /// <summary>
    /// The home page of a user: the user's numbers and groups, and the administrator to contact.
    /// </summary>
    public class NoAdminHomeViewModel
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string InternalNumber { get; set; }

        public string ExternalNumber { get; set; }

        public string MobileNumber { get; set; }

        public string[] Groups { get; set; }

        public List<string> UserInternalNumbers { get; set; }

        public List<string> UserPublicNumbers { get; set; }

        public string AdministratorName { get; set; }

        public string AdministratorEmail { get; set; }

        public string AdministratorInternalNumber { get; set; }

        public string AdministratorPublicNumber { get; set; }
    }

    /// <summary>
    /// The label of an overview line: the server's key names the "Home_..." text.
    /// </summary>
    public class UserAdminHomeInfoKey
    {
        private static readonly Dictionary<string, string> resourceNames = new Dictionary<string, string>
        {
            ["ApplicationVersion"] = "Home_SccVersion",
            ["UsersCount"] = "Home_ConfiguredUsers",
            ["UsersLoggedOnCount"] = "Home_RegisteredUsers",
            ["GroupsCount"] = "Home_Groups",
            ["ResellerName"] = "Home_ResellerName",
            ["ResellerEMail"] = "Home_ResellerEMail",
            ["ActivationStatus"] = "Home_ActivationStatus",
            ["CloudConnection"] = "Home_CloudConnection",
            ["TenantName"] = "Home_TenantName",
        };

        public string GetInfoKey(string key)
        {
            return key != null && resourceNames.TryGetValue(key, out var name) ? Resources.Resources.ResourceManager.GetString(name, Resources.Resources.Culture) : key;
        }
    }

    /// <summary>
    /// The value of an overview line: an activation or cloud connection state is shown by its
    /// text, any other value as it is.
    /// </summary>
    public class UserAdminHomeInfoValue
    {
        public string GetInfoValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return Resources.Resources.ResourceManager.GetString("Home_ActivationStatus" + value, Resources.Resources.Culture)
                ?? Resources.Resources.ResourceManager.GetString("Home_CloudConnection_" + value, Resources.Resources.Culture)
                ?? value;
        }
    }
}
