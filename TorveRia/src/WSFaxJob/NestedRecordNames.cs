// The older (XML) proxies of this service name these records at the top level; the
// service contract nests them in their enumeration record.
namespace TorveRia.WSFaxJob
{
    public partial class TFaxJobEntry : TFaxJobEnum.TFaxJobEntry { }
}
