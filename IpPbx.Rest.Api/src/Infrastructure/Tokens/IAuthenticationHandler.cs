namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	using System.Threading.Tasks;

	using IpPbx.Configuration.Model.Info;
	using IpPbx.Rest.Domain.Security;
	using IpPbx.Rest.Domain.TenantDomain;
	using IpPbx.Web.Model;

	using TenantInfo = IpPbx.Rest.Domain.TenantDomain.TenantInfo;

	public interface IAuthenticationHandler
	{
		AuthenticationResponse<AuthenticationResult> RefreshToken(string refreshToken);

		/// <summary>
		/// targetTenantId is optional; null means no explicit target tenant.
		/// </summary>
		AuthenticationResponse<AuthenticationResult> Login(string username, string password, int? targetTenantId);

		/// <summary>
		/// First step of two-factor login; its access token is later passed to LoginTwoFactors as
		/// firstFactorAccessToken.
		/// </summary>
		AuthenticationResponse<FirstFactorAuthenticationResult> LoginFirstFactor(string username, string password, int? targetTenantId);

		/// <summary>
		/// Completes login from the first-factor token plus the second-factor token and returns the
		/// full result.
		/// </summary>
		AuthenticationResponse<AuthenticationResult> LoginTwoFactors(string firstFactorAccessToken, string secondFactorAccessToken);

		/// <summary>
		/// This method can be called for the current user - without administration credentials. These credentials are specified in the parameter. They must include the old password and the new password.
		/// </summary>
		/// <param name="newCredentials">
		/// The new credentials
		/// </param>
		Task<AuthenticationResponse<object>> ChangeUserPassword(CredentialChange newCredentials);

		TenantInfo GetTenantInfo(string upn);

		/// <summary>
		/// Password reset runs in three steps: create the request, validate its token, then set the
		/// new password with that token.
		/// </summary>
		Task<UserPasswordResetRequestResult> CreateUserPasswordResetRequest(
			IpPbx.Configuration.Model.Parameters.UserPasswordResetRequestCreate parameters);

		Task<UserPasswordResetTokenValidationResult> ValidatePasswordRequestToken(ValidatePasswordResetTokenParameters parameters);

		Task<UserPasswordResetWithTokenResult> SetUserPasswordResetWithToken(SetPasswordWithTokenParameters parameters);

		/// <summary>
		/// Issues a token scoped to the given tenant.
		/// </summary>
		AuthenticationResponse<AuthenticationResult> GetTenantToken(int targetTenantId);

		AuthenticationResponse ResetUserPassword(string username);
	}
}
