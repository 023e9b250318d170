/*
 * Holds the users loaded for synchronization with an initial-load flag and a total count of
 * external identities.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Interfaces;

namespace IpPbx.Configuration.Model.Info
{
	public class LoadFederatedIdentitiesResult
	{
		public List<IUserSyncInfo> Users { get; set; }

		public bool InitialLoad { get; set; }

		public int TotalNumberOfExternalIdentities { get; set; }

		/// <summary>
		/// Returns a new instance with an empty, non-null list and zero count, so callers can
		/// iterate without null checks.
		/// </summary>
		public static LoadFederatedIdentitiesResult Empty()
		{
			return new LoadFederatedIdentitiesResult
			{
				Users = new List<IUserSyncInfo>(),
				InitialLoad = false,
				TotalNumberOfExternalIdentities = 0
			};
		}
	}
}
