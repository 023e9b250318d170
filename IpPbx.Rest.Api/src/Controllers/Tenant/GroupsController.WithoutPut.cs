/*
 * Exposes tenant group management over HTTP: create a group, delete one, read one by id, and list
 * groups by name with paging. Each action hands its work to the group and phone-number data
 * providers reached through the inherited dataProvider. It then turns the result into a response
 * with a matching status code. Any exception from validation or the data layer falls to the
 * action's catch block, which logs it with the shared trace source and lets
 * ExceptionHandler.HandleIt build the error response. All four actions require tenant
 * administration access.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class GroupsController : IpPbxTenantController
    {
        /// <summary>
        /// One trace source shared by every instance, because the class creates it once in a static
        /// initializer; each catch block writes its message and exception here.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupsController), true);

        public GroupsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }
        
        /// <summary>
        /// Create a groups
        /// </summary>
        /// <param name="group">The information of the new group</param>
        /// <returns>The new group ID</returns>
        [ResponseType(typeof(int))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(CreateGroupModel group)
        {
            try
            {
                // A body that model binding could not turn into a CreateGroupModel arrives as
                // null; answering 400 here keeps Validate from being called on a null reference.
                if (group == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new group");
                }

                group.Validate();

                // The internal number is optional: null or empty skips the check, while any other
                // value must get an Ok outcome from the phone-number provider before CreateGroup
                // runs, so a rejected number never reaches the group store.
                if (!String.IsNullOrEmpty(group.InternalNumber))
                {
                    var validationResult = dataProvider.PhoneNumbers.ValidateInternalNumber(group.InternalNumber);
                    if (validationResult != InternalNumberValidationOutcome.Ok)
                    {
                        // Throwing instead of returning sends this case through the catch below,
                        // so it is logged and answered by ExceptionHandler like any other failure;
                        // the message carries both the number and the outcome value.
                        throw new Exception($"Cannot create group ! Invalid Internal Number: {group.InternalNumber}; reason: {validationResult}");
                    }
                }

                var groupId = dataProvider.Groups.CreateGroup(group);
                // Answers 201 with the id returned by the data layer as the body.
                return Request.CreateResponse(HttpStatusCode.Created, groupId);
            }
            catch (Exception e)
            {
                const string message = "cannot create group";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Delete a group
        /// </summary>
        /// <param name="groupId">The ID of the group to be deleted</param>
        /// <returns></returns>
        [ResponseType(typeof (void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int groupId)
        {
            try
            {
                dataProvider.Groups.DeleteGroup(groupId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot delete group with id {groupId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
   
        /// <summary>
        /// Get info for a group by id
        /// </summary>
        /// <param name="groupId">The ID of the group to be read</param>
        /// <returns>Information of the group</returns>
        [ResponseType(typeof(GroupFullInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByGroupId(int groupId)
        {
            try
            {
                var group = dataProvider.Groups.GetGroupById(groupId);
                return Request.CreateResponse(HttpStatusCode.OK, group);
            }
            catch (Exception e)
            {
                var message = $"Cannot get group by id {groupId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get a list of groups by name
        /// </summary>
        /// <param name="name">The name of the group</param>
        /// <param name="page">The page of the response</param>
        /// <param name="pageSize">The page size of the response</param>
        /// <returns>A list of groups</returns>
        [ResponseType(typeof(DomainList<GroupInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string name = "", int page = 1, int pageSize = 50)
        {
            try
            {
                // Paging and the name filter are passed as given; the provider takes page and
                // pageSize before name, which is not the order of this action's parameters.
                var groups = dataProvider.Groups.GetGroups(page, pageSize, name);
                return Request.CreateResponse(HttpStatusCode.OK, groups);
            }
            catch (Exception e)
            {
                var message = "Cannot get groups";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
