/*
 * Wraps the outcome of a federated login. The internal constructor builds a success or locked
 * result from user and federation identity data. The parameterless constructor backs the shared
 * preset failure results. GetMessage turns the result type into a localized error text that
 * includes the username, and LibManager carries the manager on from the login.
 */
namespace TorveRia
{
    using TorroTia.Exceptions;
    using IpPbx.Configuration.Model.Info;

    public class FederatedLoginResult
    {
        // Ensure that we keep the state of the lib manager
        public LibManager LibManager { get; private set; }

        public int UserId { get; set; }

        public string Username { get; set; }      

        public string UniquePrincipalName { get; set; }

        public string AccountId { get; set; }

        public FederationResultType ResultType { get; private set; }

        internal FederatedLoginResult(UserInfo userInfo, IdentityFederation.UserFederationIdentityInfo userFederationIdentityInfo, LibManager libManager)
        {
            this.LibManager = libManager;

            // A locked user still gets every identity field filled in; only ResultType tells it
            // apart from a success.
            ResultType = userInfo.Locked ? FederationResultType.UserLocked : FederationResultType.Success;
            UserId = userInfo.UserId;
            Username = userInfo.Name;
            // UniquePrincipalName and AccountId both come from the same federation AccountId
            // value.
            UniquePrincipalName = userFederationIdentityInfo.AccountId;
            AccountId = userFederationIdentityInfo.AccountId;            
        }

        /// <summary>
        /// Leaves LibManager null and every identity field at its default, so Username is null when
        /// GetMessage formats the preset results.
        /// </summary>
        internal FederatedLoginResult()
        {
            this.LibManager = null;
            ResultType = FederationResultType.None;
        }

        public string GetMessage()
        {
            switch (ResultType)
            {
                case FederationResultType.UserLocked:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_USER_LOCKED, this.Username).Message;
                case FederationResultType.UserUnknown:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_LOGIN_WIN_CANNOT_FIND_USER, this.Username).Message;
                case FederationResultType.NotLicensed:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_FEDERATED_LOGIN_NOT_LICENSED, this.Username).Message;
                case FederationResultType.NotConfigured:
                    return new SLocalizedMessage(SMessageResources.GUI_ERROR_FEDERATED_LOGIN_NOT_CONFIGURED, this.Username).Message;
                // Success, None, NoResult, ServiceUnavailable and any other type fall through to
                // an empty string.
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Each preset is one shared static instance. NoUserFound maps to UserUnknown and
        /// UserNotAllowed to NotConfigured, and that mapping selects their texts in GetMessage.
        /// </summary>
        internal static FederatedLoginResult NoResult = new FederatedLoginResult() { ResultType = FederationResultType.NoResult };
        internal static FederatedLoginResult NoUserFound = new FederatedLoginResult() { ResultType = FederationResultType.UserUnknown };
        internal static FederatedLoginResult ServiceUnavailableResult = new FederatedLoginResult() { ResultType = FederationResultType.ServiceUnavailable };

        internal static FederatedLoginResult UserNotAllowed = new FederatedLoginResult() { ResultType = FederationResultType.NotConfigured };
        internal static FederatedLoginResult UserNotLicensed = new FederatedLoginResult() { ResultType = FederationResultType.NotLicensed };

    }
}
