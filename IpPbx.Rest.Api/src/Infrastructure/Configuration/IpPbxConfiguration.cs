namespace IpPbx.Rest.Api.Infrastructure.Configuration
{
	using System;
	using System.Configuration;
	using System.Linq;
	using System.Net;

	using IpPbx.Rest.CommonServices;

	/// <summary>
	/// Reads the API's settings from the appSettings keys named in <see cref="ConfigurationConstants"/>,
	/// on each call, so a changed setting applies to the next request.
	/// </summary>
	public class IpPbxConfiguration : IConfiguration
	{
		public IPAddress GetIpPbxAddress()
		{
			return ToAddress(Get(ConfigurationConstants.CDSAddress));
		}

		public string[] GetForbiddenRoles()
		{
			var roles = Get(ConfigurationConstants.ForbiddenRoles);
			return string.IsNullOrEmpty(roles)
				? new string[0]
				: roles.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Trim()).ToArray();
		}

		public bool IsSwaggerEnabled()
		{
			return GetBool(ConfigurationConstants.IsSwaggerEnabled) ?? false;
		}

		public bool GetPowerCloudApiEnabled()
		{
			return !string.IsNullOrEmpty(Get(ConfigurationConstants.PowerCloudApiUrl));
		}

		/// <summary>
		/// A new object on each call: the token storage writes the user's token into it.
		/// </summary>
		public CommonServiceConfig GetPowerCloudApiConfig()
		{
			return new CommonServiceConfig(Get(ConfigurationConstants.PowerCloudApiUrl),
				GetBool(ConfigurationConstants.PowerCloudApiSslCheck) ?? true);
		}

		public bool? IsRpsEnabled()
		{
			return GetBool(ConfigurationConstants.IsRpsEnabled);
		}

		public bool IsTwoFactorDisabledFromConfig()
		{
			return GetBool(ConfigurationConstants.IsTwoFactorDisabled) ?? false;
		}

		public string GetUserQrCodeContent()
		{
			return Get(ConfigurationConstants.UserQrCodeContent);
		}

		public IPAddress GetEMailSrvAddress()
		{
			return ToAddress(Get(ConfigurationConstants.EMailSrvAddress)) ?? GetIpPbxAddress();
		}

		public ushort GetEMailSrvPort()
		{
			return ushort.TryParse(Get(ConfigurationConstants.EMailSrvPort), out var port) ? port : (ushort)0;
		}

		private static string Get(string key)
		{
			return ConfigurationManager.AppSettings[key];
		}

		private static bool? GetBool(string key)
		{
			return bool.TryParse(Get(key), out var value) ? value : (bool?)null;
		}

		/// <summary>
		/// An address or a host name (resolved, IPv4 first); null when the setting is empty.
		/// </summary>
		private static IPAddress ToAddress(string value)
		{
			if (string.IsNullOrEmpty(value))
				return null;
			if (IPAddress.TryParse(value, out var address))
				return address;
			var addresses = Dns.GetHostAddresses(value);
			return addresses.FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
		}
	}
}
