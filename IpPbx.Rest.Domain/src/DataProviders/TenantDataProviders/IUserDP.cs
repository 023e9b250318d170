using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for creating, editing, reading, listing and validating users and for their
    /// credentials.
    /// </summary>
    public interface IUserDP
    {
        /// <summary>
        /// Creates a new user with the given parameters.
        /// </summary>
        /// <param name="newUser">Parameters of the new user.</param>
        /// <returns></returns>
        int CreateUser(NewUserParameters newUser);

        /// <summary>
        ///  <see cref="NewUserParameters"/>
        /// Validates the provided new user values, into UserV1
        /// </summary>
        void ValidateNewUser(NewUserParameters newUser);

        /// <summary>
        /// Edits an existing user.
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="user">The new property values of the user.</param>
        void EditUser(int userId, User user);

        /// <summary>
        /// Removes the specified user.
        /// </summary>
        /// <param name="userId">User ID</param>
        void DeleteUser(int userId);

        /// <summary>
        /// Gets the details of the specified user.
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>Details of the specified user.</returns>
        User GetUserById(int userId);

        /// <summary>
        /// Gets default user values.
        /// </summary>
        /// <returns>The default user values.</returns>
        UserDefaultValuesInfo GetDefaultUserValues();

        /// <summary>
        /// Called after the user creation PSO is closed, before opening the SetPassword PSO
        /// When it reports False, the next popup is closed, and backreferred to user list page
        /// because it was already provisioned by the user creation process with default data, so it's safe to store default PIN and don't
        /// allow editing when goinge back to an already opened one
        /// </summary>
        /// <param name="validation">What to validate, and the value</param>
        /// <returns>True, if it's valid to edit, false if not</returns>
        bool ValidateUserProperty(UserValueValidation validation);

        /// <summary>
        /// Returns a list of user information for the grid view
        /// </summary>
        /// <param name="userViewParameters">user view parameters for<see cref="UserViewParameters"/> as search criteria</param>
        /// <returns></returns>
        DomainList<UserWebInfo> GetUserList(UserViewParameters userViewParameters);

        /// <summary>
        /// Fetches User web info for web ui
        /// </summary>
        /// <param name="userId">Filter</param>
        /// <returns>Found User</returns>
        UserWebInfo GetUserWebInfo(int userId);

        /// <summary>
        /// Retrieves information about known Users
        /// </summary>
        /// <returns></returns>
        TenantHomeScreenInfo GetHomeScreenInfo();

        /// <summary>
        /// Gets AD user list for suggestion
        /// </summary>
        /// <param name="suggestion">suggestion</param>
        /// <returns></returns>
        List<string> GetADUserList(string suggestion);

        /// <summary>
        /// Gets User values lists
        /// </summary>
        UserValuesLists GetUserValuesLists();

        /// <summary>
        /// Ensures in AutoMaintainDn EP mode the given username has a domain extension, or not
        /// </summary>
        /// <param name="username">The admitted AD account(for now it's not guaranteed to be an UPN)</param>
        string EnsureDomainUpn(string username);

        /// <summary>
        /// Gets an user's picture
        /// </summary>
        /// <param name="userId">The ID of the user whose picture is requested</param>
        /// <returns></returns>
        string GetUserPicture(int userId);

        /// <summary>
        /// Returns a list of user information with images for the grid view
        /// </summary>
        /// <param name="userViewParameters">user view parameters for<see cref="UserViewParameters"/> as search criteria</param>
        /// <returns></returns>
        DomainList<EnhancedUserInfo> GetUserListWithImages(UserViewParameters userViewParameters);

        /// <summary>
        /// Returns whether the given AD account is valid
        /// </summary>
        /// <param name="adAccount">An AD account(this might be the value what is passed from EP in AutoMaintainName mode to EM URI</param>
        bool IsValidAdAccount(string adAccount);

        /// <summary>
        /// Modifies password and pin
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="userCredentialsEdit">Editing entity with old and new passwords and PINs</param>
        /// <returns>Operation result</returns>
        /// <remarks>
        /// Unlike the rest of the API methods, partial updates are not supported for this one
        /// </remarks>
        UserCredentialsEditResult EditUserCredentials(int userId, UserCredentialsEdit userCredentialsEdit);

        /// <summary>
        /// Gets all (non-deleted) users' name and telephone. For populating drop-downs.
        /// </summary>
        List<EntityName> GetUserNames();

        IpPbx.Configuration.Model.Parameters.ClientSettingParameters GetClientSettings(int tenantId, int userId);

        void SetClientSettings(int tenantId, int userId, IpPbx.Configuration.Model.Parameters.ClientSettingParameters settings);
    }
}
