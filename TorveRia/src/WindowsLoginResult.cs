/*
 * Extends a Windows authentication result with the LibManager from a login, copying the base
 * fields over from another result. It exposes the candidate IpPbx usernames through a count and an
 * index lookup, both of which accept a null array. GetMessage maps not-found and locked results to
 * localized texts.
 */
namespace TorveRia
{
    using IpPbx.Configuration.Model;
    using IpPbx.Configuration.Model.Info;
    using TorroTia.Exceptions;

    public class WindowsLoginResult : WindowsAuthenticationResult
    {
        // Ensure that we keep the state of the lib manager (for logout purposes)
        public LibManager LibManager { get; private set; }

        public WindowsLoginResult()
            : base()
        {
            this.ResultType = WindowsAuthenticationResultType.None;
        }

        internal WindowsLoginResult(WindowsAuthenticationResult result, LibManager libManager)
        {
            this.LibManager = libManager;

            // Copy result to base
            this.AccessToken = result.AccessToken;
            this.PossibleIpPbxUsernames = result.PossibleIpPbxUsernames;
            this.RefreshToken = result.RefreshToken;
            this.ResultType = result.ResultType;
            this.UserId = result.UserId;
            // A null Username becomes an empty string, so GetMessage never formats a null name for
            // results built here.
            this.Username = result.Username ?? string.Empty;
        }

		public int PossibleIpPbxUsernameCount
		{
			get
			{
				// A null array counts as zero, so callers can loop from 0 up to this count without
				// a null check.
				return this.PossibleIpPbxUsernames?.Length ?? 0;
			}
		}


		public string GetPossibleIpPbxUsername(int index)
		{
			if (this.PossibleIpPbxUsernames == null)
			{
				return string.Empty;
			}

			// With three names, indexes 0 to 2 return an entry and 3 or more return an empty
			// string, the same value as for a null array.
			if (index < this.PossibleIpPbxUsernames.Length)
			{				
				return this.PossibleIpPbxUsernames[index];
			}

			return string.Empty;
		}

		public string GetMessage()
        {
            switch(ResultType)
            {
                case WindowsAuthenticationResultType.UserNotFound:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_WIN_CANNOT_FIND_USER, this.Username).Message;
                case WindowsAuthenticationResultType.UserLocked:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_USER_LOCKED, this.Username).Message;
                default:
                    // Other types, including None, give an empty string.
                    break;
            }
            return string.Empty;
        }        
	}
}
