/*
 * Moves a device between two users given by integer id, with notify and clone flags and an
 * optional PIN string for the destination.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class MoveDcfDeviceParameters
    {
        public int SourceUserId { get; set; }

        public int DestinationUserId { get; set; }

        public bool NotifyUser { get; set; }

        public bool CloneUserProperties { get; set; }

        public string DestinationUserPin { get; set; }
    }
}
