// Stand-in for the configuration server: the operations the REST API's login reaches beside the
// login REST (members of the handler classes in Services.cs).
using TorveRia.WSPhoneClientFacade;

namespace CdsServer
{
    public partial class CommonService
    {
        /// <summary>
        /// Every signed-in account has its own data (UserSelf); the other roles as HasRole. The
        /// stand-in has no password policy.
        /// </summary>
        public bool HasRoleAndCheckAccess(out bool passwordExpired, out bool passwordPolicyEnabled, BuildInRoles role)
        {
            CdsStore.Account account = CdsCall.Account;
            passwordExpired = account.PasswordExpired;
            passwordPolicyEnabled = false;
            return role == BuildInRoles.UserSelf || account.IsAdmin;
        }
    }
}
