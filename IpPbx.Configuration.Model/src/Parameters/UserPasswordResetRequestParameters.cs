/*
 * Three parameter types for creating, validating and performing a password reset; each required
 * string rejects both null and empty values under data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters;

public class UserPasswordResetRequestPerform
{
	[Required(AllowEmptyStrings = false)] public string ResetToken { get; set; } = null!;

	[Required(AllowEmptyStrings = false)] public string Password { get; set; } = null!;
}

public class UserPasswordResetRequestValidate
{
	[Required(AllowEmptyStrings = false)] public string ResetToken { get; set; } = null!;
}

public class UserPasswordResetRequestCreate
{
	[Required(AllowEmptyStrings = false)] public string UserEmailAddress { get; set; } = null!;
}
