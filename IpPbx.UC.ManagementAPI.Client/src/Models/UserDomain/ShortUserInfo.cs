/*
 * Condensed user record: id, lock flag, name, principal name and link, with voice and fax numbers
 * as full Number objects.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class ShortUserInfo
    {
        public int Id { get; set; }
        public bool IsLocked { get; set; }
        public string Name { get; set; }
        public Number VoiceNumber { get; set; }
        public Number FaxNumber { get; set; }
        public string UniquePrincipalName { get; set; }
        public string Url { get; set; }
    }
}
