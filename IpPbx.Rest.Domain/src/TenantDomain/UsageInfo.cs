namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Current use of one licensed item next to purchased and subscribed amounts.
    /// </summary>
    public class UsageInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int CurrentlyUsed { get; set; }
        public int Purchased { get; set; }
        public int Subscribed { get; set; }
    }
}
