/*
 * Holds current receive and send counts next to the total available count.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class CurrentAvailableCount
    {
        public int CurrentReceive { get; set; }
        public int CurrentSend { get; set; }
        public int TotalAvailable { get; set; }
    }
}
