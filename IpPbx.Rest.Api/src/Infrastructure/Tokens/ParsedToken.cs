/*
 * Reads a JWT's claims into read-only properties, taking each value by claim type and falling back
 * to another claim when the first is empty. GetDomainPart derives a tenant domain from an
 * address-style name when no tenant_domain claim exists.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using IpPbx.Rest.Domain.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	public class ParsedToken
	{
		public string Username { get; private set; }
		public int UserId { get; private set; }
		public string InstanceIpAddress { get; private set; }
		public UserRole Role { get; private set; }
		public DateTime ValidFrom { get; private set; }
		public DateTime ValidTo { get; private set; }
		public string TenantDomain { get; private set; }

		/// <summary>
		/// ReadToken throws on input it cannot parse, so this constructor throws too.
		/// </summary>
		public ParsedToken(string token)
		{
			JwtSecurityTokenHandler jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
			JwtSecurityToken jwtSecurityToken = (JwtSecurityToken)jwtSecurityTokenHandler.ReadToken(token);
			ValidFrom = jwtSecurityToken.ValidFrom;
			ValidTo = jwtSecurityToken.ValidTo;
			Username = jwtSecurityToken.Claims.Where((x) => x.Type == "upn").Select(x => x.Value).FirstOrDefault();
			if (string.IsNullOrEmpty(Username))
			{
				Username = jwtSecurityToken.Claims.Where((x) => x.Type == "unique_name").Select(x => x.Value).FirstOrDefault();
			}
			// UserId stays 0 when the nameid claim is missing or is not an integer.
			if (int.TryParse(jwtSecurityToken.Claims.Where((x) => x.Type == "nameid").Select(x => x.Value).FirstOrDefault(), out var userId))
			{
				UserId = userId;
			}
			InstanceIpAddress = jwtSecurityToken.Claims.Where((x) => x.Type == "UCTenantAddress" || x.Type == "InstanceIpAddress").Select(x => x.Value).FirstOrDefault();
			Role = UserRole.User;
			// IsProvider is checked after IsAdmin, so a token with both set to true ends as
			// ServiceProvider; any value that does not parse as true keeps the earlier role.
			if (bool.TryParse(jwtSecurityToken.Claims.Where(c => c.Type == "IsAdmin").Select(x => x.Value).FirstOrDefault(), out var isSet) && isSet)
			{
				Role = UserRole.Tenant;
			}
			if (bool.TryParse(jwtSecurityToken.Claims.Where(c => c.Type == "IsProvider").Select(x => x.Value).FirstOrDefault(), out isSet) && isSet)
			{
				Role = UserRole.ServiceProvider;
			}
			TenantDomain = jwtSecurityToken.Claims.Where(c => c.Type == "tenant_domain").Select(x => x.Value).FirstOrDefault();
			// The domain falls back from the tenant_domain claim, to the part after '@' in upn, to
			// the same part of Username, which may have come from unique_name.
			if (string.IsNullOrEmpty(TenantDomain))
			{
				string upn = jwtSecurityToken.Claims.Where((x) => x.Type == "upn").Select(x => x.Value).FirstOrDefault();
				if (!string.IsNullOrEmpty(upn))
				{
					TenantDomain = GetDomainPart(upn);
				}
			}
			if (string.IsNullOrEmpty(TenantDomain))
			{
				TenantDomain = GetDomainPart(Username);
			}
		}

		private static string GetDomainPart(string upn)
		{
			if (string.IsNullOrEmpty(upn))
			{
				return null;
			}
			string[] parts = upn.Split('@');
			if (parts.Length < 2)
			{
				return null;
			}
			return parts.Last();
		}
	}
}
