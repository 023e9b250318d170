/*
 * Creates, edits, deletes, reads and lists a tenant's call groups, and every action needs tenant
 * administration and carries the tenant redirect attribute. Each action hands its work to the
 * Groups part of the tenant data provider and returns its result or a status. Post also asks the
 * PhoneNumbers part to check the group's internal number before the group is created. A null body
 * on Post or Put gets a 400 built on the spot, while exceptions are logged and shaped by
 * ExceptionHandler.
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

	/// <summary>
	/// Call groups of the tenant. Every action needs tenant administration.
	/// </summary>
	[UsedImplicitly]
	public class GroupsController : IpPbxTenantController
	{
		private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupsController), true);

		public GroupsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(int))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Post(CreateGroupModel group)
		{
			try
			{
				// A null model is answered at once with 400, so it is neither logged nor passed
				// through ExceptionHandler, unlike the errors thrown further down.
				if (group == null)
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new group");
				}

				// Validate runs first, so the number check only sees models that passed it.
				group.Validate();

				// A null or empty InternalNumber skips the number check, so a group can be created
				// without one.
				if (!string.IsNullOrEmpty(group.InternalNumber))
				{
					var validationOutcome = this.dataProvider.PhoneNumbers.ValidateInternalNumber(group.InternalNumber);
					// Any outcome other than OK stops before CreateGroup. The thrown exception
					// goes through the catch, so the response comes from ExceptionHandler and not
					// a 400 built here.
					if (validationOutcome != InternalNumberValidationOutcome.OK)
					{
						// @group is the same parameter written with the verbatim prefix; the
						// message carries both the rejected number and the outcome value.
						throw new Exception($"Cannot create group ! Invalid Internal Number: {@group.InternalNumber}; reason: {validationOutcome}");
					}
				}

				// Reached only when Validate passed and the internal number, if one was given,
				// checked as OK.
				int createdGroupId = this.dataProvider.Groups.CreateGroup(group);
				return this.Request.CreateResponse(HttpStatusCode.Created, createdGroupId);
			}
			catch (Exception exception)
			{
				string msg = "cannot create group";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}


		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Put(int groupId, EditGroupModel group)
		{
			try
			{
				// As in Post, a null model gets an immediate 400 without logging.
				if (group == null)
				{
					return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the group");
				}

				group.Validate();
				// The groupId from the route picks the group to change; this controller does not
				// compare it with anything in the body.
				this.dataProvider.Groups.EditGroup(groupId, group);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot edit group with id {groupId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Delete(int groupId)
		{
			try
			{
				// No existence check happens here, so deleting an unknown id gives whatever the
				// provider does, and any exception it throws is logged and handled below.
				this.dataProvider.Groups.DeleteGroup(groupId);
				return this.Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot delete group with id {groupId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(GroupFullInfo))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage GetByGroupId(int groupId)
		{
			try
			{
				// The group is sent as the provider returns it, with no null check in this
				// controller.
				var group = this.dataProvider.Groups.GetGroupById(groupId);
				return this.Request.CreateResponse(HttpStatusCode.OK, group);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get group by id {groupId}";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}

		/// <summary>
		/// Paging defaults to page 1 with 50 entries and an empty name; all three go to GetGroups
		/// in the order page, pageSize, name.
		/// </summary>
		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(DomainList<GroupInfo>))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get(string name = "", int page = 1, int pageSize = 50)
		{
			try
			{
				// name is passed as bound, not coalesced as in CallingRightsController.
				var entries = this.dataProvider.Groups.GetGroups(page, pageSize, name);
				return this.Request.CreateResponse(HttpStatusCode.OK, entries);
			}
			catch (Exception exception)
			{
				string msg = $"Cannot get groups";
				logger.Error(msg, exception);
				return ExceptionHandler.HandleIt(this.Request, msg, exception);
			}
		}
	}
}
