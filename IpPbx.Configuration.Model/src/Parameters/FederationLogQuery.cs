namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// One page of the identity federation log.
    /// </summary>
    public class FederationLogQuery
    {
        public int? Page { get; set; }
        public int? PageSize { get; set; }
    }
}
