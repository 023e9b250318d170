/*
 * Named outcome codes for a federation attempt; None is the zero default.
 */
namespace TorveRia
{
    public enum FederationResultType
    {
        None,
        NoResult,
        Success,
        UserUnknown,
        UserLocked,
        ServiceUnavailable,
        NotConfigured,
        NotLicensed
    }
}
