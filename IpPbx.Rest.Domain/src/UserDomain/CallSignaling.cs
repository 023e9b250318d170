/*
 * Holds three boolean call signaling flags and has no logic.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class CallSignaling
    {
        public bool IsOwnNumberSuppressed { get; set; }
        public bool IsSecondCallEnabled { get; set; }
        public bool TransferOnHookOn { get; set; }
    }
}
