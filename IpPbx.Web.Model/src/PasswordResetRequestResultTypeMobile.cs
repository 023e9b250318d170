/*
 * Outcomes of a mobile password reset request; members after None take 1 to 6 in order, so
 * reordering changes their values.
 */
namespace IpPbx.Web.Model
{
    public enum PasswordResetRequestResultTypeMobile
    {
        None = 0,
        Success,
        NotFound,
        NotSupported,
        MissingConfiguration,
        NoMailSent,
        MaxNumberOfResetRequestsExceeded
    }
}
