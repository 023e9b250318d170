/*
 * Holds federated contact numbers with a timestamp, process ID and endpoint type; the list starts
 * empty, not null.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
	public class PersonalContactResult
	{
		public long Timestamp { get; set; }

		public long ServerProcessId { get; set; }

		public FederationEndpointType FederationEndpointType { get; set; }

		public List<UserFederatedContactNumber> FederatedContacts { get; set; } = new List<UserFederatedContactNumber>();
	}
}
