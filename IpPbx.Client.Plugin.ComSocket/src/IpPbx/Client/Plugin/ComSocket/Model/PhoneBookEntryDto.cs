/*
 * Holds one phone book entry as settable properties with no logic. The kind is kept as a raw int
 * with no range check, and the presence state as PhonebookStatus.
 */
using IpPbx.Client.Plugin.ComSocket.Model.Enums;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    /// <summary>A phone book entry; EntityType holds its PhoneBookEntryKind.</summary>
    public class PhoneBookEntryDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int EntityType { get; set; }
        public int EntityId { get; set; }
        public int SiteId { get; set; }
        public PhonebookStatus CurState { get; set; }
    }
}
