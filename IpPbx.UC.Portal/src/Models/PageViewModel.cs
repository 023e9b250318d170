using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models
{
    /// <summary>
    /// Page model that carries the view-specific content in Body alongside the shared header and
    /// navigation data.
    /// </summary>
    public class PageViewModel<T> : PageViewModel
    {
        public T Body { get; set; }
    }

    /// <summary>
    /// Represents the base model for all views.
    /// </summary>
    public class PageViewModel
    {
        /// <summary>
        /// Navigation is created up front so views can read it even when a controller never sets
        /// it. Headline, User and LicensingAlert still default to null.
        /// </summary>
        public PageViewModel()
        {
            this.Navigation = new NavigationViewModel();
        }

        /// <summary>
        /// Headline shown in the page header
        /// </summary>
        public string Headline { get; set; }

        /// <summary>
        /// User name, department etc.
        /// </summary>
        public UserProperties User { get; set; }

        /// <summary>
        /// NavigationMenu items
        /// </summary>
        public NavigationViewModel Navigation { get; set; }

        /// <summary>
        /// SessionTimeout in milliseconds
        /// </summary>
        public int SessionTimeout { get; set; }

        /// <summary>
        /// Represents the reflected state of the licensing alert
        /// </summary>
        public LicensingAlert LicensingAlert { get; set; }
    }

    /// <summary>
    /// Data about the signed-in user shown in the page header, together with the action endpoints
    /// for profile, password and image updates.
    /// </summary>
    public class UserProperties
    {            
        /// <summary>
        /// Username
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Id of the user
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Username of the selected user
        /// </summary>
        public string SelectedUsername { get; set; }
        /// <summary>
        /// Name of the tenant the user belongs to 
        /// </summary>
        public string TenantName { get; set; } 
        /// <summary>
        /// User has personal/tenant image
        /// </summary>
        public bool HasImage { get; set; }
        /// <summary>
        /// Notification message 
        /// </summary>
        public string Notification { get; set; }
        /// <summary>
        /// Flag indicating if the user is from the external user repository.
        /// </summary>
        public bool IsExternalUser { get; set; }

        /// <summary>
        /// UpdateProfileInfo Action API call details.
        /// </summary>
        public ActionInfo UpdateProfileInfoAction { get; set; }

        /// <summary>
        /// UpdatePassword Action API call details.
        /// </summary>
        public ActionInfo UpdatePasswordAction { get; set; }

        /// <summary>
        /// UpdateUserImage Action API call details.
        /// </summary>
        public ActionInfo UpdateUserImageAction { get; set; }

        /// <summary>
        /// GetUserImage Action API call details.
        /// </summary>
        public ActionInfo GetUserImageAction { get; set; }
    }

    /// <summary>
    /// Warning texts for the cookie bar and the header bar.
    /// </summary>
    public class LicensingAlert
    {
        /// <summary>
        /// Represents the warning message displayed on the cookies bar
        /// </summary>
        public string WarningMessage { get; set; }

        /// <summary>
        /// Represents the short HeaderBar alert message for self-care 
        /// </summary>
        public string HeaderBarMessage { get; set; }
    }
}
