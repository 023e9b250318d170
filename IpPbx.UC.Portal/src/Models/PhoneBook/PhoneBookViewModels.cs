namespace IpPbx.UC.Portal.Models.PhoneBook
{
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The global phonebook page: the actions its grid, popups, import and export call.
    /// </summary>
    public class PhoneBookPageViewModel
    {
        public ActionInfo OpenCreatePhonebookAction { get; set; }

        public ActionInfo CreatePhonebookAction { get; set; }

        public ActionInfo OpenEditPhonebookAction { get; set; }

        public ActionInfo EditPhonebookAction { get; set; }

        public ActionInfo DeletePhonebookAction { get; set; }

        public ActionInfo DeleteMultiplePhonebookAction { get; set; }

        public ActionInfo OpenExportPhonebookAction { get; set; }

        public ActionInfo ExportPhonebookAction { get; set; }

        public ActionInfo OpenImportPhonebookAction { get; set; }

        public ActionInfo ImportPhonebookAction { get; set; }
    }

    /// <summary>
    /// The phonebook popup (the global phonebook or the user's own numbers): where its entries are
    /// read and whether the user may see the hidden ones.
    /// </summary>
    public class PhonebookPopupViewModel
    {
        public ActionInfo ReadAction { get; set; }

        public bool IsAdminUser { get; set; }
    }
}
