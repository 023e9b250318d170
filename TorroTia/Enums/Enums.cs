namespace TorroTia.Enums
{
    /// <summary>
    /// The kind of entity a name key or a signal relation points at. NONE is the same value as None;
    /// Extension, a signal relation's user end, is the same value as User (the server lists a relation's
    /// users as users).
    /// </summary>
    public enum QualilifiedEntityType
    {
        None = 0,
        NONE = None,
        User,
        Group,
        GlobalPhonebookEntry,
        PersonalPhoneBookEntry,
        Extension = User,
        AllNumbers = 6,
    }

    /// <summary>Where a contact's number comes from. NONE is the same value as None.</summary>
    public enum QualilifiedEntityNumberType
    {
        None = 0,
        NONE = None,
        People,
        ExtDir,
    }

    /// <summary>Whose data a name key shows: none, the PBX's or the web contact book's.</summary>
    public enum NamekeyContactDataSource
    {
        None = 0,
        IpPabx,
        WebBM,
    }
}
