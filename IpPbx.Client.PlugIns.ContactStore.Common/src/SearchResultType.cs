namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    /// <summary>
    /// How the contact list of a line came about: not yet, a manual search, an incoming call, a
    /// search during a call.
    /// </summary>
    public enum SearchResultType
    {
        Undefined,
        Manual,
        Call,
        StatusChange
    }
}
