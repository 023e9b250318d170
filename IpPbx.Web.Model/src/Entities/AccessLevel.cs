/*
 * Access levels Service, Server, Platform and Hidden, valued zero to three.
 */
namespace IpPbx.Web.Model.Entities
{
    public enum AccessLevel
    {
        Service = 0,
        Server = 1,
        Platform = 2,
        Hidden = 3
    }
}
