namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Synchronization settings of a federation endpoint.
    /// </summary>
    public class SyncConfiguration
    {
    }
}
