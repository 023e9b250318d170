namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// An integer period and a state string; no unit is fixed here.
    /// </summary>
    public class ScanningSettings
    {
        public int Period { get; set; }

        public string ScanningState { get; set; }
    }
}
