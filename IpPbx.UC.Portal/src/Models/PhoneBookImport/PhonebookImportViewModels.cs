namespace IpPbx.UC.Portal.Models.PhoneBookImport
{
    using System.Web;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The import popup of a phonebook: the CSV file, what to do with entries already there, and
    /// the upload and import actions.
    /// </summary>
    public abstract class BasePhonebookImportViewModel : IPhonebookImport
    {
        public HttpPostedFileBase ImportFile { get; set; }

        public string FileName { get; set; }

        public string[] AllowedExtensions { get; set; }

        public string Description { get; set; }

        public ActionInfo UploadFileAction { get; set; }

        public ActionInfo CompleteAction { get; set; }

        public string ImportUpdateMode { get; set; } = PhoneBookImport.ImportUpdateMode.Update;

        public string UpdateOption => PhoneBookImport.ImportUpdateMode.Update;

        public string UpdateOptionDescription => Resources.Resources.ImportPhoneBook_UpdateExistingEntry_Description;

        public string SkipOption => PhoneBookImport.ImportUpdateMode.Skip;

        public string SkipOptionDescription => Resources.Resources.ImportPhoneBook_SkipNewEntry_Description;
    }

    public class PersonalPhonebookImportViewModel : BasePhonebookImportViewModel
    {
    }

    /// <summary>
    /// The import popup of the global phonebook, which may add an affix to imported names.
    /// </summary>
    public class ImportPhoneBookViewModel : BasePhonebookImportViewModel
    {
        public bool AppendAffix { get; set; }

        public string Affix { get; set; }
    }
}
