namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// CallingParty is 0.
    /// </summary>
    public enum PartyType
    {
        // Calling party
        CallingParty = 0,

        // Called party
        CalledParty = 1
    }
}
