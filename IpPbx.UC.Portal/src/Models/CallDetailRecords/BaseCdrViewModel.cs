/*
 * Holds the month and year, as strings, shared by the CDR export and delete models.
 */
namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    public class BaseCdrViewModel
    {
        public string Month { get; set; }
        public string Year { get; set; }
    }
}
