/*
 * Holds maximum lengths for three lists and redial options: dial-immediately, a timeout value and
 * always-automatic redial.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserListsConfiguration
    {
        public int ShortcutsListMaxLength { get; set; }
        public int CallerListMaxLength { get; set; }
        public int RedialListMaxLength { get; set; }
        public bool RedialDialImmediately { get; set; }
        public int AutomaticRedialTimeout { get; set; }
        public bool AlwaysUseAutomaticRedial { get; set; }
    }
}
