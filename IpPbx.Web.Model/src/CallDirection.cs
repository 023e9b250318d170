/*
 * Marks whether a call came in or went out; zero means Unknown.
 */
namespace IpPbx.Web.Model
{
    public enum CallDirection
    {
        Unknown = 0,
        Incoming = 1,
        Outgoing = 2
    }
}
