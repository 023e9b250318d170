/*
 * Links a user ID to a web extension ID, with an assignment type and a name of up to 120
 * characters that may be empty.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info;

public class WebExtensionUserAssignment
{
	[Required]
	[Display(Name = "User ID")]
	public int UserId { get; set; }

	[Required]
	[Display(Name = "Web extension ID")]
	public int WebExtensionId { get; set; }

	[Required(AllowEmptyStrings = true)]
	[MaxLength(120)]
	[StringLength(120)]
	[Display(Name = "Name")]
	public string Name { get; set; } = null!;

	[Display(Name = "Assignment type")]
	public AssignmentType AssignmentType { get; set; }
}
