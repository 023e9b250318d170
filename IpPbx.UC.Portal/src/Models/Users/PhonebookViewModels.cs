namespace IpPbx.UC.Portal.Models.Users
{
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The personal phonebook page of the selected user: the actions its grid and popups call.
    /// </summary>
    public class PersonalPhonebookPageViewModel
    {
        public ActionInfo ReadPhonebookEntriesAction { get; set; }

        public ActionInfo CreatePhonebookEntryAction { get; set; }

        public ActionInfo EditPhonebookEntryAction { get; set; }

        public ActionInfo DeletePhonebookEntryAction { get; set; }

        public ActionInfo DeleteBulkPhonebookEntriesAction { get; set; }

        public ActionInfo OpenImportPhonebookAction { get; set; }

        public ActionInfo OpenExportPhonebookAction { get; set; }

        public ActionInfo ImportPhonebookAction { get; set; }

        public ActionInfo ExportPhonebookAction { get; set; }
    }

    /// <summary>
    /// An entry of a personal phonebook (a grid row, and the entry popup: new while it has no id).
    /// </summary>
    public class PersonalPhonebookEntryViewModel
    {
        public int? Id { get; set; }

        [RequiredNoWhitespace]
        [Display(Name = "PersonalPhonebook_Name", ResourceType = typeof(Resources.Resources))]
        public string Name { get; set; }

        [RequiredNoWhitespace]
        [Display(Name = "PersonalPhonebook_Number", ResourceType = typeof(Resources.Resources))]
        public string Number { get; set; }

        public bool Hide { get; set; }

        public int CsvLinePosition { get; set; }

        public bool EditMode => Id.HasValue;
    }
}
