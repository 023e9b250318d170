/*
 * Holds one personal entry: id, name, number, a hide flag and a CsvLinePosition integer.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class PersonalPhonebookEntry
    {
        public int CsvLinePosition { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public bool Hide { get; set; }
    }
}
