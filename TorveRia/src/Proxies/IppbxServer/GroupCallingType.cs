/*
 * Same implicit values 0 to 3 as the Groups GroupCallingType.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public enum GroupCallingType
    {
        DeliveryType_Parallel = 0,
        DeliveryType_Random,
        DeliveryType_RoundRobin,
        DeliveryType_SequentialFromTop,
    }
}
