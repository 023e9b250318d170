/*
 * None is 0 and Success 1, then three violation kinds numbered 2 to 4.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum UserPasswordSetResultType
    {
        None,

        Success,

        PasswordComplexityViolation,

        PasswordLengthViolation,

        PasswordHistoryViolation
    }
}
