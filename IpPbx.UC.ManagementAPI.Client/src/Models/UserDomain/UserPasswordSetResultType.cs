namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

/// <summary>
/// Describes the result of setting the password.
/// </summary>
public enum UserPasswordSetResultType
{
    /// <summary>
    /// The zero default None is neither Success nor any violation.
    /// </summary>
    None = 0,
    Success = 1,
    PasswordComplexityViolation = 2,
    PasswordLengthViolation = 3,
    PasswordHistoryViolation = 4,
}
