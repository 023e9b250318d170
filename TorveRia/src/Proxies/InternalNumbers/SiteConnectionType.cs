/*
 * Same values as the Admin SiteConnectionType: None 0, Tight 1, Loose 2.
 */
namespace TorveRia.Proxies.InternalNumbers
{
	public enum SiteConnectionType
	{
		None = 0,
		Tight, 
		Loose, 
	}
}
