/*
 * Links a user to a public number and flags Teams numbers.
 */
namespace IpPbx.Configuration.Model.Info;

public class PublicNumberProvisioningStatus
{
	public int UserId { get; set; }

	public int PublicNumberId { get; set; }

	public bool IsTeamsNumber { get; set; }
}
