/*
 * Holds counts of users, users logged on, and groups.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class EntitiesCountInfo
    {
        public int UsersCount { get; set; }
        public int UsersLoggedOnCount { get; set; }
        public int GroupsCount { get; set; }
    }
}
