/*
 * Classifies a number as User, Group, Substituted or Fax; User is zero.
 */
namespace IpPbx.Web.Model
{
    public enum NumberType
    {
        User = 0,
        Group = 1,
        Substituted = 2,
        Fax = 3
    }
}
