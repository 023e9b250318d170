/*
 * Builds the route table for account-level endpoints, such as the login variants, logout, password
 * change and reset, token refresh, firmware, hardphone data, installation and tenant info. It does
 * this by filling the inherited RoutingTemplates list in the constructor. Each entry pairs a route
 * id with a URL pattern that starts with the base class's Prefix, plus defaults that name the
 * action. The isTesting flag is only passed on to the base constructor.
 */
using System.Collections.Generic;
using System.Web.Http;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
	/// <summary>
	/// Provides a routing module.
	/// </summary>
	public class GlobalRoutingModule : RoutingModule
	{
		/// <inheritdoc cref="RoutingModule(bool)" />
		public GlobalRoutingModule(bool isTesting = false)
			: base(isTesting)
		{
			// Doubled braces in the interpolated strings produce literal route placeholders, so
			// with an empty Prefix the login pattern is "api/{version}/login". The version route
			// alone skips the {version} segment, so it answers at a fixed path. Firmware's type
			// and phoneId default to optional, so ".../firmware" with neither segment still
			// matches. No entry uses the verbs constructor, so every Constraints value here stays
			// null.
			RoutingTemplates = new List<RoutingTemplate>
			{
				new RoutingTemplate("global/login",
					$"{Prefix}api/{{version}}/login",
					new { action = "Login" }),

				new RoutingTemplate("global/tokenlogin",
					$"{Prefix}api/{{version}}/tokenlogin",
					new { action = "TokenLogin" }),

				new RoutingTemplate("global/loginfirstfactor",
					$"{Prefix}api/{{version}}/loginfirstfactor",
					new { action = "LoginFirstFactor" }),

				new RoutingTemplate("global/logintwofactors",
					$"{Prefix}api/{{version}}/logintwofactors",
					new { action = "LoginTwoFactors" }),

				new RoutingTemplate("global/logout",
					$"{Prefix}api/{{version}}/logout",
					new { action = "Logout" }),

				new RoutingTemplate("global/version",
					Prefix + "api/version",
					new { action = "Version" }),

				new RoutingTemplate("global/password",
					$"{Prefix}api/{{version}}/password",
					new { action = "PasswordChange" }),

				new RoutingTemplate("global/refreshtoken",
					$"{Prefix}api/{{version}}/refreshtoken",
					new { action = "RefreshToken" }),

				new RoutingTemplate("global/firmware",
					$"{Prefix}api/{{version}}/firmware/{{type}}/{{phoneId}}",
					new { action = "Firmware", type = RouteParameter.Optional, phoneId = RouteParameter.Optional }),

				new RoutingTemplate("global/hardphoneinfo",
					$"{Prefix}api/{{version}}/hardphoneinfo",
					new { action = "HardphoneInfo" }),

				new RoutingTemplate("global/hardphonepics",
					$"{Prefix}api/{{version}}/hardphonepics/{{deviceName}}",
					new { action = "HardphonePicture" }),

				new RoutingTemplate("global/installationdetails",
					$"{Prefix}api/{{version}}/installationdetails",
					new { action = "InstallationDetails" }),

				new RoutingTemplate("global/tenantinfo",
					$"{Prefix}api/{{version}}/tenantinfo/{{upn}}",
					new { action = "TenantInfo" }),

				new RoutingTemplate("global/passwordresetrequestcreate",
					$"{Prefix}api/{{version}}/passwordresetrequest/create",
					new { action = "PasswordResetRequestCreate" }),

				new RoutingTemplate("global/passwordresetrequestperform",
					$"{Prefix}api/{{version}}/passwordresetrequest/perform",
					new { action = "PasswordResetRequestPerform" }),

				new RoutingTemplate("global/passwordresetrequestvalidate",
					$"{Prefix}api/{{version}}/passwordresetrequest/validate",
					new { action = "PasswordResetRequestValidate" }),

                new RoutingTemplate("global/twofactorsrequired",
					$"{Prefix}api/{{version}}/twofactorsrequired",
					new { action = "TwoFactorsRequired" }),

                new RoutingTemplate("global/loginqrcode",
					$"{Prefix}api/{{version}}/loginqrcode",
					new { action = "LoginQrCode" })
            };
		}
	}
}
