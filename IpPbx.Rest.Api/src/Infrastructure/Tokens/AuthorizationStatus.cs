/*
 * A fixed set of authorization outcomes, each pairing a numeric id with the text shown to the
 * caller. The constructor is private, so these static instances are the only values and can be
 * compared by reference. Only the text is exposed, through Status; the id is stored but not read
 * within the class.
 */
namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    public class AuthorizationStatus
    {
        private readonly int id;
        private readonly string status;

        private AuthorizationStatus(int id, string status)
        {
            this.id = id;
            this.status = status;
        }

        public string Status
        {
            get { return status; }
        }

        /// <summary>
        /// Id 0 is the success case. Every other instance gives a reason why a request was refused.
        /// </summary>
        public static readonly AuthorizationStatus Authorized = new AuthorizationStatus(0, "Authorized");

        public static readonly AuthorizationStatus NoAuthorizationHeader =
            new AuthorizationStatus(1, "No authorization header was found");

        public static readonly AuthorizationStatus TokenExpired =
            new AuthorizationStatus(2, "Your token is expired, please provide a new one");

        public static readonly AuthorizationStatus InsufficientRights = new AuthorizationStatus(3,
            "You do not have sufficient rights to call this method");

        public static readonly AuthorizationStatus WrongController =
            new AuthorizationStatus(4, "Wrong controller type was called");

        public static readonly AuthorizationStatus InvalidToken = new AuthorizationStatus(5,
            "An invalid token was provided");

        public static readonly AuthorizationStatus NoConnection = new AuthorizationStatus(6,
            "No connection with an IpPbx instance could be made");

        public static readonly AuthorizationStatus TokenNoCacheConnection =
            new AuthorizationStatus(6, "There is no connection to the cache");
    }
}
