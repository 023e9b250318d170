namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// ISDN-only settings; all three values default to 0.
    /// </summary>
    public class TrunkIsdnSettings
    {
        /// <summary>
        /// Only valid for ISDN trunks, specifies the CAPI controller number of the physical ISDN interface
        /// </summary>
        public int CapiController { get; set; } = default(int); //ISDN_CAPI_CONTROLLER

        /// <summary>
        /// Only valid for ISDN trunks, specifies memory-mapped card id for sys config UI
        /// </summary>
        public int CardId { get; set; } = default(int); //ISDN_CARD_ID

        /// <summary>
        /// Only valid for ISDN trunks, specifies memory-mapped card port id for sys config UI
        /// </summary>
        public int CardPortId { get; set; } = default(int); //ISDN_CARD_PORT_ID
    }
}
