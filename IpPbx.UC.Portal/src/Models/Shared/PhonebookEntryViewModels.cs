namespace IpPbx.UC.Portal.Models.Shared
{
    using IpPbx.UC.Portal.Models.DataAnnotations;

    /// <summary>
    /// An entry of the global phonebook as a user's phonebook shows it.
    /// </summary>
    public class GlobalPhonebookEntryViewModel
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

    /// <summary>
    /// An entry of the tenant's global phonebook (a grid row, and the entry popup).
    /// </summary>
    public class PhonebookViewModel
    {
        public int? Id { get; set; }

        [RequiredNoWhitespace]
        public string Name { get; set; }

        [RequiredNoWhitespace]
        public string Number { get; set; }

        public string Description { get; set; }

        public bool ShowInPhonebook { get; set; }
    }
}
