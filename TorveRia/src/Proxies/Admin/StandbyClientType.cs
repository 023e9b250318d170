namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Client_Unknown is 0 and Client_Server 1; each later member counts up implicitly to
    /// Client_3pcc at 10.
    /// </summary>
    public enum StandbyClientType
    {
        Client_Unknown = 0,
        Client_Server = 1,
        Client_LinkMgr,
        Client_PhoneMgr,
        Client_Gateway,
        Client_PhoneCtrl,
        Client_ConferenceMgr,
        Client_FaxServer,
        Client_Mem,
        Client_FaxPrinterGw,
        Client_3pcc
    }
}
