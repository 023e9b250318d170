namespace IpPbx.UC.Portal.Models.Users
{
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Represents the view model for the buttons section.
    /// </summary>
    public class UserButtonsViewModel
    {
        /// <summary>
        /// Gets or sets the identifier of the currently selected tab.
        /// </summary>
        public string SelectedTab { get; set; }

        /// <summary>
        /// Gets or sets the general buttons configuration.
        /// </summary>
        public ButtonsConfigurationViewModel ButtonsConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the application action for edit general buttons setting.
        /// </summary>
        public ActionInfo EditGeneralSettingsAction { get; set; }

        /// <summary>
        /// Gets or sets the information for the get action for read line key.
        /// </summary>
        public ActionInfo ReadLineKeyAction { get; set; }

        /// <summary>
        /// Gets or sets the information for the action for edit line key.
        /// </summary>
        public ActionInfo EditLineKeyAction { get; set; }

        /// <summary>
        /// Gets or sets the information for the action for edit speed dial.
        /// </summary>
        public ActionInfo EditSpeedDialAction { get; set; }

        /// <summary>
        /// Gets or sets the action info for the action for read speed dial.
        /// </summary>
        public ActionInfo ReadSpeedDialAction { get; set; }

        /// <summary>
        /// Gets or sets the action info for the action for delete speed dial.
        /// </summary>
        public ActionInfo ClearSpeedDialAction { get; set; }
    }
}
