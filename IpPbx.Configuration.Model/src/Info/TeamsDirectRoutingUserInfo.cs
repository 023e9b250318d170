/*
 * Pairs a user ID with a number of at most 256 characters, which may be empty.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info;

public class TeamsDirectRoutingUserInfo
{
	[Required]
	[Display(Name = "User ID")]
	public int UserId { get; set; }

	[Required(AllowEmptyStrings = true)]
	[MaxLength(256)]
	[StringLength(256)]
	[Display(Name = "Number")]
	public string Number { get; set; } = null!;
}
