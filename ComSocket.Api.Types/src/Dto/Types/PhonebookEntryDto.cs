/*
 * One phonebook number of an entity: its name, number, description, ids, kind and number type.
 * Editable and Hide are integers rather than bools and default to 0.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class PhonebookEntryDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public int Editable { get; set; }
        public int Hide { get; set; }
        public PhonebookEntryKind EntryKind { get; set; }
        public int EntityId { get; set; }
        public int SiteId { get; set; }
        public int NumberId { get; set; }
        public NumberType NumberType { get; set; }
    }
}
