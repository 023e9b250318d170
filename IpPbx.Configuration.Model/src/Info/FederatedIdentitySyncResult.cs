/*
 * Pairs a create-or-update outcome with the synchronized user it concerns.
 */
using IpPbx.Configuration.Model.Interfaces;

namespace IpPbx.Configuration.Model.Info
{
	public class FederatedIdentitySyncResult
	{
		public CreateOrUpdateFederatedIdentityResult Result { get; set; }

		public IUserSyncInfo User { get; set; }
	}
}
