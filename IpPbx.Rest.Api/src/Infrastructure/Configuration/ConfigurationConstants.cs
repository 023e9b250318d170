namespace IpPbx.Rest.Api.Infrastructure.Configuration
{
	/// <summary>
	/// Config key constants
	/// </summary>
	public static class ConfigurationConstants
	{
		/// <summary>
		/// The CDS Address
		/// </summary>
		public const string CDSAddress = "IpPbx.CDSAddress";

		/// <summary>
		/// Memcached endpoint
		/// </summary>
		public const string CacheEndpoint = "IpPbx.CacheEndpoint";

		/// <summary>
		/// Memcached access key
		/// </summary>
		public const string CacheAccessKey = "IpPbx.CacheAccessKey";

		/// <summary>
		///AddressBook Certificate Thumbprint
		/// </summary>
		public const string EncryptionCertificate = "IpPbx.EncryptionCertificateThumbprint";

		/// <summary>
		/// Roles which should not be used in the management application
		/// </summary>
		public const string ForbiddenRoles = "IpPbx.ForbiddenRoles";

		/// <summary>
		/// Connectionstring to the ssccdr database
		/// </summary>
		public const string CdrConnectionString = "IpPbx.CdrConnectionString";

		/// <summary>
		/// Connectionstring to the SysLog database.
		/// This is a legacy setting.
		/// Usually users fill machine.config with this string.
		/// Only for backward compability purpose we are reading it from appSettings section of IpPbxApi.exe
		/// </summary>
		public const string SysLogConnectionString = "IpPbx.SysLogConnectionString";

		/// <summary>
		/// The IsSwaggerEnabled setting - set this to false for production environment
		/// </summary>
		public const string IsSwaggerEnabled = "IpPbx.IsSwaggerEnabled";

		/// <summary>
		/// The IsRpsEnabled setting - set this to true to make IPPBX work with the redirect provisioning service.
		/// </summary>
		public const string IsRpsEnabled = "IpPbx.IsRpsEnabled";

		/// <summary>
		/// The IsTwoFactorDisabled setting - set this to true to disables the 2 factor authentication
		/// </summary>
		public const string IsTwoFactorDisabled = "IpPbx.IsTwoFactorDisabled";

		/// <summary>
		/// The power cloud API endpoint URL
		/// </summary>
		public const string PowerCloudApiUrl = "VelvodexOn.Api.Url";

		/// <summary>
		/// Check the SSL certificate of power cloud API endpoint
		/// </summary>
		public const string PowerCloudApiSslCheck = "VelvodexOn.Api.SslCheck";

		/// <summary>
		/// Content of the system QRC code.
		/// May contain {0}. It will be replaced by a url-encoded version of the cloud URL of the tenant using the power cloud account matching the UPN of the administrator.
		/// </summary>
		public const string SystemQrCodeContent = "System.QrCodeContent";

		/// <summary>
		/// Content of the user QRC code.
		/// </summary>
		public const string UserQrCodeContent = "User.QrCodeContent";

		/// <summary>
		/// Setting for a different email service address - usually for testing
		/// </summary>
		public const string EMailSrvAddress = "IpPbx.EMailSrvAddress";

		/// <summary>
		/// Setting for a different email service port - usually for testing
		/// </summary>
		public const string EMailSrvPort = "IpPbx.EMailSrvPort";
	}
}
