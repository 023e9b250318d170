/*
 * Serves the profile sidebar for the signed-in user: reading and updating the user's name and
 * email, changing the password, reading and setting the profile image, and remote form validation.
 * The user is always identified from ManagementSession, never from request data. A profile update
 * reads the full user record, overwrites a few fields and writes the record back. If the display
 * name changed and the login is not UPN-based, the user is sent to log off; otherwise the session
 * copy is refreshed. The uniqueness checks reuse UsersController, resolved from the dependency
 * resolver and given this request's context.
 */
using IpPbx.UC.Portal.Models.ProfileSidebar;
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Resources;
using ManagementClientModel = IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    /// <summary>
    /// Controller containing actions for the User profile sidebar
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRW", "UserSelf")]
    public class ProfileSidebarController : BaseController
    {
        #region private members
        private readonly IUsersService userService;
        private readonly IManagementService managementService;
        private readonly ISystemSettingsService systemSettingsService;
        private static readonly ILogger logger = LogManager.GetLogger(typeof(ProfileSidebarController));
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance for ProfileSidebarController
        /// </summary>
        public ProfileSidebarController(IUsersService userService, IManagementService managementService, IMapper mapper, ISystemSettingsService systemSettingsService) : base(mapper)
        {
            this.userService = userService;
            this.managementService = managementService;
            this.systemSettingsService = systemSettingsService;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Get the information for the current logged-in user
        /// </summary>
        public async Task<ActionResult> GetUserProfileInformation()
        {
            logger.LogMethodEnter("GetUserProfileInformation");

            try
            {
                // The session supplies the user id, so a caller can only read their own profile.
                var session = this.ManagementSession;
                var user = await userService.GetFullUserInformation(session.UserId, session.IsVelvodexOnUser);
                // Only the name, email and admin profile name are exposed to the sidebar.
                var profileSidebarInfo = new ProfileSidebarViewModel { UserDisplayName = user.Name, UserEmail = user.Email, AdministratorProfile = user.AdminProfileName };

                return SuccessResult(profileSidebarInfo, null);
            }
            catch (Exception ex)
            {
                logger.Error("Failed GetUserProfileInformation", ex);
                return ErrorResult(Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Updates the information for the current logged-in user
        /// </summary>
        /// <param name="profileSidebarInfo">Filled profile sidebar model</param>
        [AuthorizeRole("UserAdminRW")]
        [HttpPost]
        public async Task<ActionResult> UpdateUserProfileInformation(ProfileSidebarViewModel profileSidebarInfo)
        {
            logger.LogMethodEnter("UpdateUserProfileInformation");

            try
            {
                var session = this.ManagementSession;
                int userId = session.UserId;
                // Loads the full record so that fields not edited here are kept when it is written
                // back.
                var userInfo = await userService.GetFullUserInformation(userId);
                
                userInfo.Name = profileSidebarInfo.UserDisplayName;
                userInfo.Email = profileSidebarInfo.UserEmail;
                // For the "VelvodexOn" installation type, EnforceStrongPassword is forced to 2;
                // for any other type the stored value is kept.
                userInfo.EnforceStrongPassword = session.InstallationType == "VelvodexOn" ? 2 : userInfo.EnforceStrongPassword;

                // The update is saved before deciding between the redirect and the session
                // refresh, so both paths persist the change.
                await userService.UpdateUser(userInfo);

                // The session still holds the old display name. string.Equals is ordinal, so a
                // change in letter case alone also triggers the log-off redirect.
                if (!session.IsUpnLogin && !session.UserDisplayName.Equals(profileSidebarInfo.UserDisplayName)) //Only for samaccount login. It is not allowed to change the displayname in case of upnLogin
                {
                    // The client is asked to confirm a redirect to LogOff, so the next login picks
                    // up the new name.
                    var redirectUrl = GetActionUrl("LogOff", "Account");
                    logger.LogMethodLeaving("UpdateUserProfileInformation");
                    return SuccessWithRedirect(Resources.Common_ConfirmRedirectToLogin_Message, redirectUrl);
                }
                else
                {
                    // Refreshes the session copy so the sidebar shows the new values without a new
                    // login.
                    UpdateSessionUserInfo(userInfo);

                    logger.LogMethodLeaving("UpdateUserProfileInformation");
                    return SuccessfullOperation(Resources.ProfileSidebar_UserProfileSuccessfullEdit);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed UpdateUserProfileInformation", ex);
                return ErrorResult(Resources.ProfileSidebar_UserProfileUnsuccessfullEdit);
            }
        }

        /// <summary>
        /// Update the password for the current logged-in user
        /// </summary>
        /// <param name="profileSidebarInfo">Filled profile sidebar model</param>
        [HttpPost]
        public async Task<ActionResult> UpdatePassword(ProfileSidebarViewModel profileSidebarInfo)
        {
            logger.LogMethodEnter("UpdatePassword");

            try
            {
                // The user name comes from the session; only the two passwords come from the form.
                var credentialChange = new ManagementClientModel.IpPbx.Web.Model.CredentialChange
                {
                    UserName = this.ManagementSession.Username,
                    NewPassword = profileSidebarInfo.NewPassword,
                    OldPassword = profileSidebarInfo.CurrentPassword
                };

                // Any failure here, such as a wrong current password, becomes the generic
                // password-change error.
                await managementService.UpdatePassword(credentialChange);

                logger.LogMethodLeaving("UpdatePassword");
                return SuccessfullOperation(Resources.ProfileSidebar_PasswordSuccessfullEdit);
            }
            catch (Exception ex)
            {
                logger.Error("Failed UpdatePassword", ex);
                return ErrorResult(Resources.ProfileSidebar_PasswordUnsuccessfullEdit);
            }
        }

        /// <summary>
        /// Get the profile image for the current logged-on user
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        public ActionResult GetUserImage()
        {
            logger.LogMethodEnter("GetUserImage");

            try
            {
                var userProfileImage = this.ManagementSession.UserProfileImage;
                // The session keeps bare base64 with the data-URI prefix removed (see
                // UpdateUserImage), so it can be decoded directly. A null or malformed value
                // throws and ends up in the catch block.
                var stream = new MemoryStream(Convert.FromBase64String(userProfileImage));

                // Always served as PNG, whatever bytes were stored.
                return File(stream, "image/png");
            }
            catch (Exception ex)
            {
                logger.Error("Failed GetUserImage", ex);
                // A null ActionResult gives an empty response instead of an error page.
                return null;
            }
        }

        /// <summary>
        /// Update the profile image for the current logged-on user
        /// </summary>
        /// <param name="userImage">Representative string of the image along with its details</param>
        [HttpPost]
        public async Task<ActionResult> UpdateUserImage(string userImage)
        {
            // JsonResultAction runs the delegate. The second argument maps any exception to the
            // failure message; the third is the action name.
            return await JsonResultAction(async () =>
            {
                // The service receives the full string, prefix included.
                await userService.UpdateUserImage(this.ManagementSession.UserId, userImage);
                // Drops the first 22 characters, the length of the PNG data-URI prefix, without
                // checking them. For example, "data:image/png;base64,AAAA" is stored as "AAAA". A
                // shorter string throws, and the failure message is returned.
                this.ManagementSession.UserProfileImage = userImage.Substring("data:image/png;base64,".Length);
                return SuccessfullOperation(Resources.ProfileSidebar_UserImageSuccessfullUpdate);
            },
                (exception) => Resources.ProfileSidebar_UserImageUnsuccessfullUpdate,
                "UpdateUserImage"
                );
        }

        #endregion

        #region validation Methods

        /// <summary>
        /// Checks if the given password is the same as the one stored in management api
        /// Used from the customized remote validation for login in change password form
        /// </summary>
        /// <param name="currentPassword">The password to check</param>
        public async Task<ActionResult> IsValidPassword(string currentPassword)
        {
            logger.LogMethodEnter("IsValidPassword");

            try
            {
                // The password is checked by attempting a login with the session user name.
                // Reaching the next line means the password was accepted.
                await managementService.Login(this.ManagementSession.Username, currentPassword);
                // Under remote validation, true marks the field valid, while a returned string is
                // shown as the error text.
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (ManagementApiNotAccessibleException)
            {
                // Server timeouts - product of connections issues
                return Json(Resources.Form_Validation_NoConnectionToMgmtAPI, JsonRequestBehavior.AllowGet);
            }
            catch (UserLockedException)
            {
                // User account failed login / locked
                return Json(Resources.ProfileDetails_Exception_NoLogin_UserIsLocked, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Any other failure, including a rejected password, is reported as an invalid
                // password.
                logger.Error("IsValidPassword", ex);
                return Json(Resources.ProfileSidebar_InvalidPassword, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Checks if the given email is available for use when changing user email
        /// </summary>
        /// <param name="userEmail">The given email</param>
        public async Task<ActionResult> IsUniqueEmail(string userEmail)
        {
            try
            {
                var userId = this.ManagementSession.UserId;
                // A controller taken from the resolver is outside the MVC pipeline and has no
                // context. It gets a new ControllerContext built on this request before it is
                // called.
                var usersController = DependencyResolver.Current.GetService<UsersController>();
                usersController.ControllerContext = new ControllerContext(this.Request.RequestContext, usersController);
                // The current user's id is passed with the email, and the UsersController result
                // is returned unchanged.
                return await usersController.IsUniqueEmail(userEmail, userId);
            }
            catch (Exception ex)
            {
                logger.Error("IsUniqueEmail", ex);
                return ErrorResult(Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Checks if the given display name is available for use when changing user display name
        /// </summary>
        /// <param name="userDisplayName">The given display name</param>
        public async Task<ActionResult> IsUniqueDisplayName(string userDisplayName)
        {
            try
            {
                var userId = this.ManagementSession.UserId;
                // Same delegation as IsUniqueEmail, for the display name.
                var usersController = DependencyResolver.Current.GetService<UsersController>();
                usersController.ControllerContext = new ControllerContext(this.Request.RequestContext, usersController);
                return await usersController.IsUniqueDisplayName(userDisplayName, userId);
            }
            catch (Exception ex)
            {
                logger.Error("IsUniqueDisplayName", ex);
                return ErrorResult(Resources.Common_ApplicationApiError);
            }
        }
        #endregion
    }
}
