/*
 * Describes one trunk with plain settable values: group, trunk and location ids, a name, and a
 * trunk type held as text.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info
{
    public class TrunkInfo
    {

        public int TrunkGroupId { get; set; }

        public int TrunkId { get; set; }

        public int LocationId { get; set; }

        public string Name { get; set; }

        public string TrunkType { get; set; }
    }
}
