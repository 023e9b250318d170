/*
 * Token check outcomes: None 0, Success 1, NotFound 2, OutDated 3.
 */
namespace IpPbx.Web.Model
{
    public enum PasswordResetRequestTokenValidationResultTypeMobile
    {
        None = 0,
        Success,
        NotFound,
        OutDated,
    }
}
