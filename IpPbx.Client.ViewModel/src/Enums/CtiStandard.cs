/*
 * Names the CTI standard in use, with Unknown as the zero default.
 */
namespace IpPbx.Client.ViewModel.Enums
{
	public enum CtiStandard
	{
		Unknown = 0,
		Cti = 1,
		Csta = 2,
	}
}
