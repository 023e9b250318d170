namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    /// <summary>
    /// The style argument of the line manager's number conversion: plain (national) or canonical
    /// (+country...).
    /// </summary>
    public enum ClmgrNumberTypes
    {
        NumberTypePlain = 1,
        NumberTypeCanonical = 2
    }
}
