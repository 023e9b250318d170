/*
 * Mirrors the server's outcomes of requesting a password reset, checking its token and resetting
 * with it.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    // Client copies of the server's password reset result kinds.

    public enum UserPasswordResetRequestResultType
    {
        /// <summary>
        /// Members are numbered by position from zero, so None is the default and inserting a
        /// member shifts the numbers of those after it.
        /// </summary>
        None,
        Success,
        NotFound,
        NotSupported,
        MissingConfiguration,
        NoMailSent,
        MaxNumberOfResetRequestsExceeded,
    }

    public enum UserPasswordResetRequestTokenValidationResultType
    {
        None,
        Success,
        NotFound,
        OutDated,
    }

    public enum UserPasswordResetWithTokenResultType
    {
        None,
        Success,
        TokenInvalid,
        PasswordComplexityViolation,
        PasswordLengthViolation,
        PasswordHistoryViolation,
    }
}
