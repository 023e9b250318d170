/*
 * Holds an optional delta link and an include-removed flag.
 */
namespace IpPbx.Configuration.Model.Parameters;

public class UserFromFederationIdProviderQueryParameters
{
	public string? DeltaLink { get; set; }
	public bool IncludeRemoved { get; set; }
}
