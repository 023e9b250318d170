/*
 * Three per-user call flags: number suppression, second call and transfer on hook.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public class CallProperties
    {
        public bool IsOwnNumberSuppressed { get; set; }
        public bool IsSecondCallEnabled { get; set; }
        public bool TransferOnHookOn { get; set; }
    }
}
