/*
 * Data shape of one global phonebook entry: the number and its id, its name, its description,
 * visibility and edit flags, and the owning entity and site ids. The three enum properties carry
 * StringEnumConverter, so Json.NET reads and writes them as their names rather than as numbers.
 */
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class GlobalPhonebookEntry
    {
        public int NumberId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public GlobalPhonebookUserStatus UserStatus { get; set; }
        public string Description { get; set; }
        public bool Editable { get; set; }
        public bool ShowInPhonebook { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PhonebookNumberType NumberType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PhonebookEntityType EntityType { get; set; }

        public int EntityId { get; set; }
        public int SiteId { get; set; }
    }
}
