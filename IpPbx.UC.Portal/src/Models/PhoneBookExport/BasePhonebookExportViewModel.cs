namespace IpPbx.UC.Portal.Models.PhoneBookExport
{
    /// <summary>
    /// The export popup of a phonebook: whether the CSV file starts with a header line.
    /// </summary>
    public class BasePhonebookExportViewModel
    {
        public bool IncludeHeaders { get; set; }
    }
}
