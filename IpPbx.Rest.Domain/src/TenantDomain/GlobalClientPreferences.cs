/*
 * Groups the Velvodex It and SIP settings; Validate checks each present part and skips null ones.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GlobalClientPreferences
    {
        public GlobalVelvodexItConfiguration VelvodexIt { get; set; }
        public GlobalSipConfiguration Sip { get; set; }

        public void Validate()
        {
            VelvodexIt?.Validate();
            Sip?.Validate();
        }
    }
}
