/*
 * Describes one admin profile by id, names, description and the security level it requires, with
 * no logic.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class AdminProfileInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public int RequiredSecurityLevel { get; set; }
    }
}
