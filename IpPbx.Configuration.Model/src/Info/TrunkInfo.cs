/*
 * Identifies a trunk by its group, trunk and location IDs, name and port bundle type.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class TrunkInfo
    {
        public int TrunkGroupId { get; set; }

        public int TrunkId { get; set; }

        public int LocationId { get; set; }

        public string Name { get; set; }

        public PortBundleType TrunkType { get; set; }
    }
}
