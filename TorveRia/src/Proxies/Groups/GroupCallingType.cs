/*
 * Delivery types, implicitly Parallel 0 through SequentialFromTop 3.
 */
namespace TorveRia.Proxies.Groups
{
    public enum GroupCallingType
    {
        DeliveryType_Parallel = 0,
        DeliveryType_Random,
        DeliveryType_RoundRobin,
        DeliveryType_SequentialFromTop
    }
}
