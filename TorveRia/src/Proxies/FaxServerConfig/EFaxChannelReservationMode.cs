/*
 * NoNumberReservation is 0; ChannelReservedForSpecialNumbers implicitly takes 1.
 */
namespace TorveRia.Proxies.FaxServerConfig
{
    public enum EFaxChannelReservationMode
    {
        NoNumberReservation = 0,
        ChannelReservedForSpecialNumbers
    }
}
