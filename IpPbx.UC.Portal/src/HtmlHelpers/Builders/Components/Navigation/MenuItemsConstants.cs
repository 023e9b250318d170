namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using ManagementAPI.Session;

    using Controllers;

    /// <summary>
    /// Definition of navigation constants
    /// </summary>
    public class MenuItemsConstants
    {
        /// <summary>
        /// The URL helper
        /// </summary>
        private readonly UrlHelper urlHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuItemsConstants"/> class.
        /// </summary>
        /// <param name="urlHelper">The URL helper.</param>
        public MenuItemsConstants(UrlHelper urlHelper)
        {
            this.urlHelper = urlHelper;
        }

        /// <summary>
        /// Gets the home item.
        /// </summary>
        /// <returns>Home menu entity.</returns>
        public MenuEntity GetHomeItem() => new MenuEntity(urlHelper, "Navigation_Home", typeof(HomeController), "fa-home");

        /// <summary>
        /// Gets the navigation tree.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>Tree of navigation menu entities.</returns>
        public List<MenuEntity> GetNavigationTree(IManagementSession session)
        {
            // The order of this list is the order of the top-level menu. Home is not included
            // here; callers add it themselves.
            return new List<MenuEntity>
            {
                GetGeneralSettingsItem(session.InstallationType),
                GetUsersItem(session.SelectedUsername),
                GetGroupsItem(),
                GetConnectionsItems(),
                GetDeskPhonesItem(),
                GetGlobal_PhonebookItem(),
                GetCallDetailRecordsItem()
            };
        }

        /// <summary>
        /// Gets the general settings item.
        /// </summary>
        /// <param name="installationType">The installation type.</param>
        /// <returns>General settings menu entity.</returns>
        private MenuEntity GetGeneralSettingsItem(string installationType)
        {
            var children = new List<MenuEntity>
            {
                new MenuEntity(urlHelper, "Navigation_GeneralSettings_System", typeof(SystemSettingsController)),
                new MenuEntity(urlHelper, "Navigation_GeneralSettings_Firmwares", typeof(FirmwaresController)),
                new MenuEntity(urlHelper, "Navigation_GeneralSettings_ConferenceRooms", typeof(ConferenceRoomsController))
            };

            // The licensing entry appears only for these two installation types. Any other value,
            // including null, leaves it out.
            if (installationType == "OnPrem" || installationType == "CloudLicensed")
            {
                children.Add(new MenuEntity(urlHelper, "Navigation_GeneralSettings_LicensesAndFeatures", typeof(LicensingController)));
            }

            return new MenuEntity(urlHelper, "Navigation_GeneralSettings", typeof(GeneralSettingsController), "fa-cogs")
            {
                Children = children
            };
        }

        /// <summary>
        /// Gets the users item.
        /// </summary>
        /// <param name="selectedUserName">Selected user name.</param>
        /// <returns>Users menu entity.</returns>
        private MenuEntity GetUsersItem(string selectedUserName)
        {
            // Without a selected user, the Users item has no children and is treated as a leaf by
            // RoleFilter.
            var children = string.IsNullOrEmpty(selectedUserName)
                ? new List<MenuEntity>()
                : new List<MenuEntity>
                {
                    new MenuEntity(urlHelper, selectedUserName, typeof(UsersController), "fa-address-card", "EditUser")
                    {
                        Children = GetUsersItemChildren()
                    }
                };

            return new MenuEntity(urlHelper, "Navigation_Users", typeof(UsersController), "fa-user-cog")
            {
                Children = children
            };
        }

        /// <summary>
        /// Gets the users item children.
        /// </summary>
        /// <returns>Tree of inner menu entities.</returns>
        private List<MenuEntity> GetUsersItemChildren()
        {
            return new List<MenuEntity>
            {
                new MenuEntity(urlHelper, "Navigation_Users_CallForwarding", typeof(CallForwardingController)),
                new MenuEntity(urlHelper, "Navigation_Users_Switches", typeof(SwitchesController)),
                new MenuEntity(urlHelper, "Navigation_Users_Buttons", typeof(ButtonsController)),
                new MenuEntity(urlHelper, "Navigation_Users_Numbers", typeof(UserNumbersController)),
                new MenuEntity(urlHelper, "Navigation_Users_DeskPhones", typeof(DeskPhonesController), string.Empty, "UserDeskPhones"),
                new MenuEntity(urlHelper, "Navigation_Users_ClientPreferences", typeof(UserClientPreferencesController))
            };
        }

        /// <summary>
        /// Gets the groups item.
        /// </summary>
        /// <returns>Groups menu entity.</returns>
        private MenuEntity GetGroupsItem()
        {
            return new MenuEntity(urlHelper, "Navigation_Groups", typeof(GroupsController), "fa-users-cog");
        }

        /// <summary>
        /// Gets the connections item.
        /// </summary>
        /// <returns>Connections menu entity.</returns>
        private MenuEntity GetConnectionsItems()
        {
            var children = new List<MenuEntity>
            {
                new MenuEntity(urlHelper, "Navigation_Locations", typeof(LocationsController)),
                new MenuEntity(urlHelper, "Navigation_Trunks", typeof(TrunksController))
            };

            return new MenuEntity(urlHelper, "Navigation_Connections", typeof(ConnectionsController), "fa-sitemap")
            {
                Children = children
            };
        }

        /// <summary>
        /// Gets the desk phones item.
        /// </summary>
        /// <returns>Desk phones menu entity.</returns>
        private MenuEntity GetDeskPhonesItem()
        {
            return new MenuEntity(urlHelper, "Navigation_DeskPhones", typeof(DeskPhonesController), "fa-phone-office");
        }

        /// <summary>
        /// Gets the global phonebook item.
        /// </summary>
        /// <returns>Global phonebook menu entity.</returns>
        private MenuEntity GetGlobal_PhonebookItem()
        {
            return new MenuEntity(urlHelper, "Navigation_Global_Phonebook", typeof(PhoneBookController), "fa-address-book");
        }

        /// <summary>
        /// Gets the call detail records item.
        /// </summary>
        /// <returns>Call detail records menu entity.</returns>
        private MenuEntity GetCallDetailRecordsItem()
        {
            return new MenuEntity(urlHelper, "Navigation_CallDetailRecords", typeof(CallDetailRecordsController), "fa-clipboard-list");
        }
    }
}
