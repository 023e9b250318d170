/*
 * Holds one phonebook entry: number, name and text type fields, plus ids of the owning entity and
 * site and flags for editing and visibility.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class GlobalPhonebookEntry
    {
        public int NumberId { get; set; }
        public string UserStatus { get; set; }
        public string Description { get; set; }
        public bool Editable { get; set; }
        public bool ShowInPhonebook { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string NumberType { get; set; }
        public string EntityType { get; set; }
        public int EntityId { get; set; }
        public int SiteId { get; set; }
    }
}
