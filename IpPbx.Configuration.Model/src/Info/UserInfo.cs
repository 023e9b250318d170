/*
 * Basic user record: ID, full and short name, call access, admin and feature profile IDs, location
 * ID, locked flag and user PIN.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserInfo
    {
        public int UserId { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public int CallAccessProfileId { get; set; }

        public int AdminProfileId { get; set; }

        public int LocationId { get; set; }

        public int FeatureProfileId { get; set; }

        public bool Locked { get; set; }

        public string UserPin { get; set; }
    }
}
