/*
 * Extends a credentials authentication result with the LibManager and user name from a login,
 * copying the base fields over from another result object. GetMessage maps the locked,
 * invalid-name and general-error types to localized texts that include the user name.
 */
namespace TorveRia
{
    using TorroTia.Exceptions;
    using IpPbx.Configuration.Model.Info;

    public class UserLoginResult : UserCredentialsAuthenticationResult
    {
        // Ensure that we keep the state of the lib manager (for logout purposes)
        public LibManager LibManager { get; private set; }

		public string UserName { get; set; }

        /// <summary>
        /// The public form leaves LibManager and UserName null and marks the result as None, which
        /// GetMessage answers with an empty string.
        /// </summary>
        public UserLoginResult() 
            : base()
        {
            this.ResultType = UserCredentialsAuthenticationResultType.None;
        }

        /// <summary>
        /// userName comes from the caller, not from result, so messages show the name the caller
        /// passed in.
        /// </summary>
        internal UserLoginResult(UserCredentialsAuthenticationResult result, LibManager libManager, string userName)
        {
            this.LibManager = libManager;

            // Copy result to base
            this.AccessToken = result.AccessToken;
            this.RefreshToken = result.RefreshToken;
            this.ResultType = result.ResultType;
            this.UserId = result.UserId;
            this.PasswordPolicyEnabled = result.PasswordPolicyEnabled;
			this.UserName = userName;
        }

        public string GetMessage()
        {
            switch(this.ResultType)
            {
                case UserCredentialsAuthenticationResultType.UserLocked:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_USER_LOCKED, this.UserName).Message;
                case UserCredentialsAuthenticationResultType.UserNameInvalid:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_INVALID_USER,  this.UserName).Message;
                case UserCredentialsAuthenticationResultType.GeneralError:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_GENERAL_ERROR,  this.UserName).Message;
                // Any other type, including None, yields an empty string.
                default:
                    break;
            }
            return string.Empty;
        }
	}
}
