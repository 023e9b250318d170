/*
 * Exposes tenant-administration HTTP actions that create, delete, fetch by id and page through
 * calling rights profiles. Each action hands its work to dataProvider.CallingRights, returns the
 * result as the response body, and catches any exception. The exception is logged through the
 * shared static tracer and turned into a response by ExceptionHandler.HandleIt. All four actions
 * carry the same token access level and tenant redirect attribute, and the class keeps no
 * per-request state of its own.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
	using System;
	using System.Diagnostics;
	using System.Net;
	using System.Net.Http;
	using System.Web.Http.Description;

	using IpPbx.Rest.Api.Infrastructure;
	using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
	using IpPbx.Rest.Api.Infrastructure.Redirect;
	using IpPbx.Rest.Api.Infrastructure.Tokens;
	using IpPbx.Rest.Domain;
	using IpPbx.Rest.Domain.TenantDomain;

	using JetBrains.Annotations;

	using TorroTia.Tracing;

	[UsedImplicitly]
	public class CallingRightsController : IpPbxTenantController
	{
		/// <summary>
		/// Static, so every controller instance writes through one tracer built on the "Mgmt"
		/// switch.
		/// </summary>
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallingRightsController), true);

		/// <summary>
		/// Nothing is set here; the factory goes to the base class, and dataProvider, used by every
		/// action, is not declared in this class.
		/// </summary>
		public CallingRightsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(int))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Post(CallingRightsProfileWrite callingRightsProfile)
		{
			try
			{
				// A missing or unbindable body arrives as null and is rejected with 400 before
				// Validate could be called on it.
				if (callingRightsProfile == null)
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new CallingRightsProfile.");
				}

				// Validation runs before anything is written, and whatever it throws goes through
				// the catch below rather than a direct 400.
				callingRightsProfile.Validate();

				int createdCallingRightsProfileId = this.dataProvider.CallingRights.CreateCallingRightsProfile(callingRightsProfile);

				// The body is only the new profile id, matching the declared int response type.
				return this.Request.CreateResponse(HttpStatusCode.Created, createdCallingRightsProfileId);
			}
			catch (Exception exception)
			{
				string msg = "Cannot create CallingRightsProfile.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Delete(int profileId)
		{
			try
			{
				// Success is a bare 200 with no body; an unknown or failing id surfaces only
				// through the catch.
				this.dataProvider.CallingRights.DeleteCallingRightsProfile(profileId);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot delete CallingRightsProfile, profileId {profileId}.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(CallingRightsProfile))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage GetByProfileId(int profileId)
		{
			try
			{
				// The profile is returned as the provider gives it; no null check is done here.
				var callingRightsProfile = this.dataProvider.CallingRights.GetCallingRightsProfileById(profileId);
				return this.Request.CreateResponse(HttpStatusCode.OK, callingRightsProfile);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get CallingRightsProfile, profileId {profileId}.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(DomainList<CallingRightsProfile>))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get(string name = "", int page = 1, int pageSize = 50)
		{
			try
			{
				// The "" default covers only an absent parameter, so a null that still arrives is
				// replaced with an empty string before it becomes the name filter. page and
				// pageSize are forwarded unchecked, so zero or negative values reach the provider
				// as sent.
				var profiles = this.dataProvider.CallingRights.GetCallingRightsProfiles(page, pageSize, name ?? string.Empty);

				return this.Request.CreateResponse(HttpStatusCode.OK, profiles);
			}
			catch (Exception exception)
			{
				string msg = "Cannot get CallingRightsProfile";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}
	}
}
