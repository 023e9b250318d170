namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// One entry of the shared (editable) phonebook, as PhoneBookEntries keeps it.
    /// </summary>
    public class EditablePhonebook
    {
        public int EntryID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string SearchNumber { get; set; }
        public string Description { get; set; }
        public bool Hide { get; set; }
    }

    /// <summary>
    /// One entry of a user's personal phonebook, as PhoneBookEntries keeps it.
    /// </summary>
    public class PhoneBook
    {
        public int EntryID { get; set; }
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string SearchNumber { get; set; }
        public string Description { get; set; }
        public bool Hide { get; set; }
    }
}
