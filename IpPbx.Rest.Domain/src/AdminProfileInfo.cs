/*
 * Carries an administration profile's identity, its texts and the security level it requires, with
 * no validation attributes.
 */
namespace IpPbx.Rest.Domain
{
    public class AdminProfileInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public short RequiredSecurityLevel { get; set; }

    }
}
