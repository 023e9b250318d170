namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Model to edit a user.
    /// </summary>
    public abstract class BaseUserViewModel
    {
        /// <summary>
        /// The separator used by the autocomplete fields.
        /// </summary>
        public string AutocompleteSeparator = ", ";

        /// <summary>
        /// Gets or sets a value indicating whether the user is enabled or not.
        /// </summary>
        [Display(Name = "Common_UserEnabled", ResourceType = typeof(Resources))]
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether sip login is allowed or not.
        /// </summary>
        [Display(Name = "User_Sip_AllowSipLogin", ResourceType = typeof(Resources))]
        public bool AllowSipLogin { get; set; }

        /// <summary>
        /// Gets or sets the SIP credentials of the user.
        /// </summary>
        public SipCredentialsViewModel SipCredentials { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the currently selected location.
        /// </summary>
        [Display(Name = "Common_LocationName", ResourceType = typeof(Resources))]
        public int LocationId { get; set; }

        /// <summary>
        /// Gets or sets the name of the currently selected location.
        /// </summary>
        [Display(Name = "Common_LocationName", ResourceType = typeof(Resources))]
        public string LocationName { get; set; }

        /// <summary>
        /// Gets or sets the list of all locations the user can select from.
        /// </summary>
        public IEnumerable<ValueListEntry> Locations { get; set; }

        /// <summary>
        /// Gets or sets the list of all feature profiles the user can select from.
        /// </summary>
        public IEnumerable<ValueListEntry> FeatureProfiles { get; set; }

        /// <summary>
        /// Gets or sets the list of all calling rights the user can select from.
        /// </summary>
        public IEnumerable<ValueListEntry> CallingRights { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the currently selected user profile.
        /// </summary>
        [Display(Name = "Common_UserProfile", ResourceType = typeof(Resources))]
        public int UserProfileId { get; set; }

        /// <summary>
        /// Gets or sets the list of administration profiles which the user can select from.
        /// </summary>
        /// <value>
        /// The list of administration profiles.
        /// </value>
        public IEnumerable<AdministrationProfileViewModel> UserProfiles { get; set; }

        /// <summary>
        /// Gets or sets the login and credentials of the user to the IP-PBX.
        /// </summary>
        public IpPbxLoginCredentialsViewModel IpPbxLoginCredentials { get; set; }

        /// <summary>
        /// Gets or sets the list of QuameRel CTI users and Local Windows users.
        /// </summary>
        public IEnumerable<string> UsersAd { get; set; }

        /// <summary>
        /// Gets or sets the authentification service credentials of the user.
        /// </summary>
        [Display(Name = "Commom_AccountNameAD", ResourceType = typeof(Resources))]
        public string AccountNameAd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user is an Admin.
        /// </summary>
        public bool IsUserAdministrator { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the admin can edit the user profile.
        /// </summary>
        public bool CanEditUserProfile { get; set; }

        /// <summary>
        /// Gets a value indicating whether the admin can save the user.
        /// </summary>
        public abstract bool CanEditUser { get; }
    }
}
