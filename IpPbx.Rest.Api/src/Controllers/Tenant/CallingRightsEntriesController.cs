/*
 * Exposes tenant-administration HTTP actions for the entries inside one calling rights profile:
 * add, remove, list all and fetch one. Every action takes the parent profileId and passes it to
 * dataProvider.CallingRights together with any entry id, so each entry is always addressed within
 * a profile. Failures follow one pattern: the catch logs a message carrying the profileId through
 * the shared static tracer, and ExceptionHandler.HandleIt builds the reply. Creation rejects a
 * null body before validating, and only a successful creation returns 201 with the new entry id.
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
	public class CallingRightsEntriesController : IpPbxTenantController
	{
		/// <summary>
		/// One static tracer, on the "Mgmt" switch, is shared by every instance of this controller.
		/// </summary>
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallingRightsEntriesController), true);

		public CallingRightsEntriesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(int))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Post(int profileId, CallingRightsProfileEntryWrite callingRightsProfileEntry)
		{
			try
			{
				// A null body means nothing could be bound from the request, so the call stops
				// with 400 and Validate is never reached.
				if (callingRightsProfileEntry == null)
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new CallingRightsProfileEntry.");
				}

				// Validation comes before the insert, and anything it throws is handled by the
				// catch below.
				callingRightsProfileEntry.Validate();

				// profileId comes from the route or query, not from the body, so the entry is
				// attached to whichever profile the URL names.
				int createdCallingRightsProfileEntryId = this.dataProvider.CallingRights.CreateCallingRightsProfileEntry(profileId, callingRightsProfileEntry);

				return this.Request.CreateResponse(HttpStatusCode.Created, createdCallingRightsProfileEntryId);
			}
			catch (Exception exception)
			{
				string msg = $"cannot create CallingRightsProfileEntry, profileId {profileId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Delete(int profileId, int entryId)
		{
			try
			{
				// Both ids go to the provider, so an entryId on its own is not enough to remove an
				// entry.
				this.dataProvider.CallingRights.DeleteCallingRightsProfileEntry(profileId, entryId);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception exception)
			{
				// The log message names only the profile; the entryId is not included.
				string msg = $"Cannot delete CallingRightsProfileEntry, profileId {profileId}.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}


		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(CallingRightsProfileEntry[]))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get(int profileId)
		{
			try
			{
				// The whole entry set of the profile comes back at once as an array, with no
				// paging parameters.
				var callingRightsProfileEntries = this.dataProvider.CallingRights.GetCallingRightsProfileEntries(profileId);
				return this.Request.CreateResponse(HttpStatusCode.OK, callingRightsProfileEntries);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get CallingRightsProfileEntries, profileId {profileId}.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(CallingRightsProfileEntry))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage GetByEntryId(int profileId, int entryId)
		{
			try
			{
				// The entry is returned as the provider gives it; nothing here checks for null.
				var callingRightsProfileEntry = this.dataProvider.CallingRights.GetCallingRightsProfileEntryById(profileId, entryId);
				return this.Request.CreateResponse(HttpStatusCode.OK, callingRightsProfileEntry);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get CallingRightsProfileEntry, profileId {profileId}.";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}
	}
}
