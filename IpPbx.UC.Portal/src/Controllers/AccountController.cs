/*
 * Signs users in and out of the portal against a management API, and handles password change and
 * password reset requests. POST Login picks credential or token sign-in by whether a login token
 * was posted; both paths go through the session manager and then HandleSuccesfullLogin, which
 * replaces any cookie sign-in with a non-persistent claims identity and stores the user id in a
 * cookie. Login exceptions are mapped to error views, and a required password change routes to the
 * ChangePassword form. That form's POST updates the password and then signs in with the new one.
 */
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.Portal.Models.Account;
using Microsoft.Owin.Security;

namespace IpPbx.UC.Portal.Controllers
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    /// <summary>
    /// ReadOnly session state lets these actions read session data without holding the exclusive
    /// session lock, so they cannot write to the session.
    /// </summary>
    [SessionState(System.Web.SessionState.SessionStateBehavior.ReadOnly)]
    public class AccountController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(AccountController));
        /// <summary>
        /// Cookie name under which HandleSuccesfullLogin stores the signed-in user's id on every
        /// successful login.
        /// </summary>
        private const string UserIdCookieKey = "UserId";

        private readonly SessionManager sessionManager;
        private readonly IManagementService managementService;

        public AccountController(IManagementService managementService, IMapper mapper, SessionManager sessionManager)
            : base(mapper)
        {
            this.managementService = managementService;
            this.sessionManager = sessionManager;
        }

        // GET: /Account/Login
        [AllowAnonymous]
        public async Task<ActionResult> Login(string returnUrl, string message = null)
        {
            logger.LogMethodEnter();

            // An already signed-in user never sees the form and is sent straight on to returnUrl.
            if (Request.IsAuthenticated)
            {
                return ReturnToUrl(returnUrl);
            }

            var model = new PageViewModel<LoginViewModel>()
            {
                Headline = Resources.Login_Headline_H1,
                Body = new LoginViewModel
                {
                    Username = GetLoginUpnFromCookie(),
                    ReturnUrl = returnUrl
                }
            };

            // Installation details are fetched only after the API answered; otherwise
            // IsConnectedToBackend keeps its default and the form shows the no-connection message.
            if (await IsConnectedToManagementApi())
            {
                var details = await managementService.GetInstallationDetails();
                model.Body.IsConnectedToBackend = details.IsConnectedToBackend;
            }
            else
            {
                model.Body.ErrorMessage = Resources.Form_Validation_NoConnectionToMgmtAPI;
            }

            logger.LogMethodLeaving();

            return View(model);
        }


        /// <summary>
        /// Turns only ManagementApiNotAccessibleException into false; any other exception from the
        /// check propagates to the caller.
        /// </summary>
        private async Task<bool> IsConnectedToManagementApi()
        {
            try
            {
                return await managementService.CheckManagementApiAccess();
            }
            catch (ManagementApiNotAccessibleException)
            {
                return false;
            }
        }

        private string GetLoginUpnFromCookie()
        {
            if (!HttpContext.Request.Cookies.AllKeys.Contains("PowerCloud_Upn"))
            {
                return string.Empty;
            }

            return GetCookieValue(HttpContext, "PowerCloud_Upn");
        }

        // POST: /Account/Login
        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Login([Bind(Prefix = "Body")] LoginViewModel model)
        {
            logger.LogMethodEnter();

            ActionResult actionResult;

            // A null or empty token selects the user name and password path; any non-empty token
            // selects token login, and the posted password is then not used.
            if (string.IsNullOrEmpty(model.LoginToken))
            {
                actionResult = await CredentialsLogin(model);
            }
            else
            {
                actionResult = await TokenLogin(model);
            }

            logger.LogMethodLeaving();

            return actionResult;
        }

        /// <summary>
        /// The catches run from specific to general, so a locked user or missing API gets its own
        /// message, and every other failure is logged and reported as invalid credentials.
        /// </summary>
        public async Task<ActionResult> CredentialsLogin(LoginViewModel model)
        {
            try
            {
                await AttemptLogin(model.Username, model.Password);
            }
            catch (ManagementApiNotAccessibleException)
            {
                return LoginError(model, Resources.Form_Validation_NoConnectionToMgmtAPI);
            }
            catch (RequiresPasswordChangeException)
            {
                // The login model, with the entered user name and old password, becomes LoginData
                // of the change form, which later sends that old password to the API.
                return CreateChangePasswordView(model);
            }
            catch (UserLockedException)
            {
                return LoginError(model, Resources.ProfileDetails_Exception_NoLogin_UserIsLocked);
            }
            catch (Exception e)
            {
                logger.Error("Login", e);
                return LoginError(model, Resources.Form_Validation_InvalidCredentials);
            }

            return ReturnToUrl(model.ReturnUrl);
        }

        /// <summary>
        /// Every failure, whatever its cause, is logged and shown as an invalid token.
        /// </summary>
        public async Task<ActionResult> TokenLogin(LoginViewModel model)
        {
            try
            {
                await AttemptTokenLogin(model.LoginToken);
            }
            catch (Exception exception)
            {
                logger.Error("TokenLogin", exception);
                model.TokenTabEnabled = true; // That means we need to show the token login tab on the branded login page
                return LoginError(model, Resources.Form_Validation_InvalidLoginToken);
            }
            return ReturnToUrl(model.ReturnUrl);
        }

        // POST: /Account/LogOff
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> LogOff()
        {
            logger.LogMethodEnter();
            // Uses the first identity of the current principal; the auth cookie is cleared even
            // when no matching session is found.
            var session = await sessionManager.GetSessionAsync(ClaimsPrincipal.Current.Identities.First());
            // With no session found, the API logout is skipped but the cookie sign-out below still
            // runs.
            if (session != null)
            {
                await sessionManager.LogoutAsync(session.AccessToken);
            }

            // Only the application cookie is signed out here, whereas login clears both the
            // application and the external cookie.
            AuthenticationManager.SignOut("ApplicationCookie");

            logger.LogMethodLeaving();
            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Lets a GET request to LogOff run the same sign-out steps as the POST action.
        /// </summary>
        [HttpGet]
        [ActionName("LogOff")]
        public async Task<ActionResult> GetLogOff()
        {
            return await LogOff();
        }

        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> ChangePassword([Bind(Prefix = "Body")]ChangePasswordViewModel model)
        {
            logger.LogMethodEnter();

            // The form's own attributes refuse a repeat that differs and a blank password.
            var refusals = new System.Collections.Generic.List<System.ComponentModel.DataAnnotations.ValidationResult>();
            // Validates every property of the model, not only the required ones, and collects each
            // failure into refusals.
            if (!System.ComponentModel.DataAnnotations.Validator.TryValidateObject(model, new System.ComponentModel.DataAnnotations.ValidationContext(model), refusals, true))
            {
                // Only the first refusal's message is shown, even when several attributes failed.
                return ErrorResult(refusals[0].ErrorMessage);
            }

            try
            {
                // The update must come first, because the login that follows uses the new
                // password; an exception from either call lands in the catches below.
                await UpdatePasswordAsync(model);
                await AttemptLogin(model.LoginData.Username, model.ChangePassword);
            }
            catch (PasswordChangedToExistingOneException e)
            {
                logger.Error("Failed to change password due to same one reuse", e);
                return ErrorResult(Resources.Common_Validation_PasswordSameAsExisting);
            }
            catch (Exception e)
            {
                logger.Error("Failed to change passsword", e);
                return ErrorResult(Resources.Common_ApplicationError);
            }

            logger.LogMethodLeaving();
            // The return URL is the one carried over from the original login form through
            // LoginData.
            return SuccessWithRedirect(Resources.Common_Validation_PasswordChangeSuccess, model.LoginData.ReturnUrl);
        }

        [AllowAnonymous]
        public async Task<ActionResult> ResetPassword()
        {
            logger.LogMethodEnter();

            // Unlike the GET Login action, no connectivity check or try/catch wraps this call.
            var details = await managementService.GetInstallationDetails();
            var model = new ResetPasswordViewModel
            {
                IsConnectedToBackend = details.IsConnectedToBackend,
            };

            var response = CreateView(model, Resources.ResetPassword_Headline_H1, "ResetPassword");

            logger.LogMethodLeaving();

            return response;
        }

        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> ResetPassword([Bind(Prefix = "Body")]ResetPasswordViewModel model)
        {
            logger.LogMethodEnter();

            try
            {
                // CpeUsername wins whenever it is not null, even if empty; VelvodexOnUsername is
                // used only when CpeUsername is null.
                var username = model.CpeUsername ?? model.VelvodexOnUsername;
                // The chosen user name is sent as the e-mail address of the reset request.
                await managementService.PasswordResetRequestCreate(new ManagementAPI.Client.Models.IpPbx.Web.Model.UserPasswordResetRequestCreate { UserEmailAddress = username });
            }
            catch (InvalidEmailException e)
            {
                logger.Error("Failed to reset password due to unexisting email address", e);
                return ErrorResult(Resources.ResetPassword_EmailNotFoundError);
            }
            catch (Exception e)
            {
                logger.Error("Failed to reset passsword", e);
                return ErrorResult(Resources.ResetPassword_Error);
            }

            logger.LogMethodLeaving();
            // After success the client is sent to the login page, whose return URL points at
            // Home/Index.
            return SuccessWithRedirect(Resources.Common_Validation_PasswordResetSuccess, Url.Action("Login", "Account", new { returnUrl = Url.Action("Index", "Home") }));
        }

        private ActionResult CreateChangePasswordView(LoginViewModel model)
        {
            return CreateView(new ChangePasswordViewModel { LoginData = model }, Resources.ChangePassword_Headline_H1, "ChangePassword");
        }

        private ActionResult LoginError(LoginViewModel model, string errorMessage)
        {
            model.ErrorMessage = errorMessage;

            // Clearing ModelState makes the re-rendered form use the model's values, including the
            // new error message, rather than posted values or earlier validation errors.
            ModelState.Clear();

            return CreateView(model, Resources.Login_Headline_H1);
        }

        private async Task UpdatePasswordAsync(ChangePasswordViewModel model)
        {
            var credentialChange = new ManagementAPI.Client.Models.IpPbx.Web.Model.CredentialChange()
            {
                UserName = model.LoginData.Username,
                NewPassword = model.ChangePassword,
                OldPassword = model.LoginData.Password,
            };
            await managementService.UpdatePassword(credentialChange);
        }

        private async Task AttemptLogin(string username, string password)
        {
            HandleSuccesfullLogin(await sessionManager.LoginAsync(username, password));
        }

        private async Task AttemptTokenLogin(string authenticationToken)
        {
            HandleSuccesfullLogin(await sessionManager.TokenLoginAsync(authenticationToken));
        }

        private void HandleSuccesfullLogin(ManagementAPI.Session.IManagementSession session)
        {
            // We generate a temp identity in order to not persist any ManagementApi cookies
            ClaimsIdentity temporaryIdentity = sessionManager.GenerateClaimIdentity(session);

            // Any earlier application or external sign-in is removed first, so only the new
            // identity remains.
            AuthenticationManager.SignOut("ApplicationCookie", "ExternalCookie");

            // IsPersistent false issues a browser-session cookie that is not kept across browser
            // restarts.
            AuthenticationManager.SignIn(
                new AuthenticationProperties { IsPersistent = false },
                temporaryIdentity);

            // The user id cookie is written only after the sign-in above has been issued.
            AddCookie(ControllerContext.HttpContext, UserIdCookieKey, session.UserId.ToString());
        }
    }
}
