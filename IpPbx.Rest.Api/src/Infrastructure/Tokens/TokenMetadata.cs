/*
 * Per-token record kept by TokenStorage: identity, the role checked during authorization, last
 * access time, and the ServicesConfig handed to controllers.
 */
using System;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	public class TokenMetadata
	{
		public int UserId { get; set; }

		public string Username { get; set; }

		public UserRole Role { get; set; }

		public DateTime LastAccess { get; set; }

		public ServicesConfig ServicesConfig { get; set; }
	}
}
