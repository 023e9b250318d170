/*
 * Manages a tenant's groups through the management API client: listing them, reading one,
 * creating, updating, deleting one or many, and putting users into a group. It also hands out
 * number and relationship services bound to the same tenant id and client factory, so callers get
 * per-group helpers from one place. Each method builds a new request object per call. Most methods
 * let client errors propagate, while bulk deletion catches them, logs them and reports failure as
 * false.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class GroupsService : BaseService, IGroupsService
    {
        /// <summary>
        /// Static, so one logger is shared by all instances; only the bulk delete path writes to
        /// it.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(GroupsService));

        public GroupsService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        /// <summary>
        /// Returns a new service on each call, which shares only the tenant id and client factory
        /// values with this one.
        /// </summary>
        public IPrincipalNumbersService GetNumbersService()
        {
            return new GroupNumbersService(tenantId, clientFactory);
        }

        public IPrincipalRelationshipsService GetRelationshipsService()
        {
            return new GroupRelationshipsService(tenantId, clientFactory);
        }


        public async Task<IEnumerable<GroupInfo>> GetGroupsAsync()
        {
            // Requests page 1 with int.MaxValue as the page size so the full list comes back in
            // one page; only the Results of that page are passed back.
            var response = await new Groups(clientFactory).Groups_GetAsync(
                new Groups.Groups_Get_Parameters
                {
                    name = null, 
                    tenantId = tenantId,
                    page = 1,
                    pageSize = int.MaxValue
                });

            return response.Value.Results;                        
        }

        public async Task<GroupFullInfo> GetGroupByIdAsync(int groupId)
        {
            var response = await new Groups(clientFactory).Groups_GetByGroupIdAsync(
                new Groups.Groups_GetByGroupId_Parameters
                {
                    tenantId = tenantId,
                    groupId = groupId
                });

            return response.Value;            
        }

        public async Task<int> CreateGroup(CreateGroupModel group)
        {
            var response = await new Groups(clientFactory).Groups_PostAsync(
                new Groups.Groups_Post_Parameters
                {
                    tenantId = tenantId,
                    group = group 
                });

            return response.Value;            
        }

        public async Task DeleteGroupAsync(int groupId)
        {
            await new Groups(clientFactory).Groups_DeleteAsync(
                new Groups.Groups_Delete_Parameters
                {
                    tenantId = tenantId,
                    groupId = groupId
                });
        }

        public async Task UpdateGroupAsync(int groupId, EditGroupModel group)
        {
            await new Groups(clientFactory).Groups_PutAsync(
                new Groups.Groups_Put_Parameters
                {
                    tenantId = tenantId,
                    groupId = groupId,
                    group = group
                });
        }

        public async Task AssignUserToGroup(int groupId, IEnumerable<int> userIds)
        {
            // The user ids are copied to an array before the request is built, and a null sequence
            // throws ArgumentNullException here, outside any catch.
            await new UsersToGroups(clientFactory).UsersToGroups_PutAsync(
                new UsersToGroups.UsersToGroups_Put_Parameters
                {
                    tenantId = tenantId,
                    groupId = groupId,
                    userIds = userIds.ToArray()
                });
        }

        public async Task<bool> DeleteGroupsAsync(IEnumerable<int> groupIds)
        {
            bool deleted = true;

            // Unlike the other methods, failures are caught here. A null groupIds also throws at
            // ToArray inside this try, so it too ends as a logged error and a false result rather
            // than an exception.
            try
            {
                await new GroupsBulkDeletion(clientFactory).GroupsBulkDeletion_PostAsync(
                    new GroupsBulkDeletion.GroupsBulkDeletion_Post_Parameters
                    {
                        tenantId = tenantId,
                        groupIds = groupIds.ToArray()
                    });
            }
            catch (Exception ex)
            {
                logger.Error("DeleteGroupsAsync", ex);
                deleted = false;                
            }

            return deleted;
        }
    }
}
