/*
 * Exposes tenant-administration HTTP endpoints that create, delete, edit and read users. Each
 * action forwards the request to the Users data provider from the base controller and wraps the
 * result in an HTTP response. Every action needs a tenant administration token and may be
 * redirected in tenant context. Create and delete first hand the redirect provisioning client to
 * the hardphone provider, and creation is serialized through a static lock shared by all
 * controller instances. Any exception is logged and turned into an error response by
 * ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
	using System;
	using System.Diagnostics;
	using System.Net;
	using System.Net.Http;
	using System.Web.Http;
	using System.Web.Http.Description;

	using IpPbx.Rest.Api.Infrastructure;
	using IpPbx.Rest.Api.Infrastructure.Configuration;
	using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
	using IpPbx.Rest.Api.Infrastructure.Redirect;
	using IpPbx.Rest.Api.Infrastructure.Tokens;
	using IpPbx.Rest.Domain;
	using IpPbx.Rest.Domain.Infrastructure;
	using IpPbx.Rest.Domain.TenantDomain;
	using IpPbx.Rest.Domain.UserDomain;

	using JetBrains.Annotations;

	using TorroTia.Tracing;

	[UsedImplicitly]
	public class UsersController : IpPbxTenantController
	{
		/// <summary>
		/// Shared by all instances; in System.Diagnostics a TraceSwitch value of "2" is
		/// TraceLevel.Warning.
		/// </summary>
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UsersController), true);

		// only one user can be created at a time
		private static readonly object createUserLock = new object();

		/// <summary>
		/// Injected client that SetRpsClient hands to the hardphone provider; it is passed on
		/// whether or not the service is enabled.
		/// </summary>
		private readonly IRedirectProvisioningService rpsClient;

		public UsersController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient)
			: base(dataProvidersFactory)
		{
			this.rpsClient = rpsClient;
		}

		/// <summary>
		/// Reads the RPS flag from a new configuration object on every call, so a changed setting
		/// applies from the next request on; the nullable flag is passed on unchanged together with
		/// the injected client.
		/// </summary>
		private void SetRpsClient()
		{
			var configuration = new IpPbxConfiguration();
			var isRpsEnabled = configuration.IsRpsEnabled();
			this.dataProvider.Hardphones.SetRpsClient(isRpsEnabled, this.rpsClient);
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(int))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Post(NewUserParameters shortUser)
		{
			try
			{
				// A missing or unparseable body arrives as null and is rejected with 400 before
				// the lock is taken.
				if (shortUser == null)
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new user.");
				}

				// only one user can be created at a time, otherwise we might run into DB concurrency issues with special user settings
				lock (createUserLock)
				{
					// The RPS setup, validation and creation all run inside the lock, so a second
					// request cannot validate against data that the first is still writing.
					this.SetRpsClient();
					this.dataProvider.Users.ValidateNewUser(shortUser);
					var id = this.dataProvider.Users.CreateUser(shortUser);
					// Returns 201 with the new user's id as the body.
					return this.Request.CreateResponse(HttpStatusCode.Created, id);
				}
			}
			catch (Exception e)
			{
				const string message = "Cannot create user.";
				logger.Error(message, e);
				// Validation failures also land here, so their status code comes from
				// ExceptionHandler rather than from this action.
				return ExceptionHandler.HandleIt(this.Request, message, e);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Delete(int userId)
		{
			try
			{
				this.SetRpsClient();
				this.dataProvider.Users.DeleteUser(userId);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				var message = $"Cannot delete user with id {userId}";
				logger.Error(message, e);
				return ExceptionHandler.HandleIt(this.Request, message, e);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Put(int userId, User user)
		{
			try
			{
				this.dataProvider.Users.EditUser(userId, user);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				var message = $"Cannot edit user with id {userId}";
				logger.Error(message, e);
				return ExceptionHandler.HandleIt(this.Request, message, e);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(User))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage GetById(int userId)
		{
			try
			{
				var user = this.dataProvider.Users.GetUserById(userId);
				return this.Request.CreateResponse(HttpStatusCode.OK, user);
			}
			catch (Exception e)
			{
				var message = $"cannot get user by id {userId}";
				logger.Error(message, e);
				return ExceptionHandler.HandleIt(this.Request, message, e);
			}
		}
	}
}
