namespace IpPbx.UC.Portal.Models.PageIndex
{
    /// <summary>
    /// The tabs of the client preferences page.
    /// </summary>
    public static class ClientPreferencesTabs
    {
        public const string General = "General";
    }

    /// <summary>
    /// The tabs of the trunks page.
    /// </summary>
    public static class TrunksTabs
    {
        public const string Trunks = "Trunks";
    }
}
