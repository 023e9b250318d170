namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	using System;

	/// <summary>
	/// For working with HTTP API resources
	/// </summary>
	[Flags]
	public enum AccessLevel : ushort
	{
		Public = 0,

		/// <summary>
		/// Any signed-in user: the default of <see cref="TokenAuthorizationAttribute"/>.
		/// </summary>
		AllUsers = UserAdministration,

		/// <summary>
		/// Values nest by OR: ServiceAdmin 16, TenantAdministration 16|4 = 20, UserAdministration
		/// 20|2 = 22.
		/// </summary>
		UserAdministration = TenantAdministration | 2,

		TenantAdministration = ServiceAdmin | 4,

		ServiceAdmin = 16
	}
}
