// Missing shared design constant of the configuration server: the kind of item a trunk publishes
// (PublishedItemEntry.ItemType). Written from its one caller, 003's TrunkExtensions.
namespace IpPbxCDSSharedLib.DesignConstants
{
    public enum PublishedItemType_Aai : short
    {
        GROUPS
    }
}
