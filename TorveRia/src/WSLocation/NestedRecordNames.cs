// The older (XML) proxies of this service name these records at the top level; the
// service contract nests them in their enumeration record.
namespace TorveRia.WSLocation
{
    public partial class TLocationEntry : TLocationEnum.TLocationEntry { }
}
