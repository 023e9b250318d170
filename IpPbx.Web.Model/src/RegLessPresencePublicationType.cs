/*
 * Presence kinds to publish, numbered from 1; zero matches no member.
 */
namespace IpPbx.Web.Model
{
    public enum RegLessPresencePublicationType
    {
        LoggedIn = 1,
        Speaking = 2,
        Away = 3,
        DoNotDisturb = 4
    }
}
