/*
 * Wraps the remote web extension endpoints for global client preferences: listing, creating,
 * updating, deleting and reading single extensions, setting their content, and reading or
 * replacing which users and groups they are assigned to. Each method builds a new WebExtensions
 * request from the shared clientFactory, fills in that endpoint's parameter object, awaits the
 * call and returns the response's Value when there is one. No state is kept between calls, so the
 * methods can be called in any order.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public partial class GlobalClientPreferencesService
{
    public async Task<DomainList<WebExtensionEntity>> GetWebExtensions()
    {
        // The list comes back wrapped in a DomainList rather than a plain collection and is
        // returned as is.
        var request = new WebExtensions(clientFactory);
        var result = await request.WebExtensions_GetAsync();
        return result.Value;
    }

    public async Task<WebExtensionEntity> CreateWebExtension(string name, string description)
    {
        var request = new WebExtensions(clientFactory);
        // The new entity is sent with WebExtensionId 0 and only a name and description; the entity
        // in the response is what the caller gets back.
        var requestParameters = new WebExtensions.WebExtensionPostParameters
        {
            WebExtensionDto = new WebExtensionEntity
            {
                WebExtensionId = 0,
                Name = name,
                Description = description,
            }
        };
        var result = await request.WebExtensions_PostAsync(requestParameters);
        return result.Value;
    }

    public async Task UpdateWebExtension(int id, string name, string description)
    {
        var request = new WebExtensions(clientFactory);
        // The extension to change is named only by the WebExtensionId parameter. The body's own id
        // is left at 0, as in CreateWebExtension, so changing one without the other keeps the two
        // apart.
        var requestParameters = new WebExtensions.WebExtensionPutParameters
        {
            WebExtensionId = id,
            WebExtensionDto = new WebExtensionEntity
            {
                WebExtensionId = 0,
                Name = name,
                Description = description,
            }
        };
        await request.WebExtensions_PutAsync(requestParameters);
    }

    public async Task<DomainList<WebExtensionAssignmentEntity>> GetWebExtensionAssignments()
    {
        var request = new WebExtensions(clientFactory);
        var result = await request.WebExtensions_Assignment_GetAsync();
        return result.Value;
    }

    public async Task SetWebExtensionAssignment(int webExtensionId, int[] userIds, int[] groupIds)
    {
        var request = new WebExtensions(clientFactory);
        // The same webExtensionId goes both into the request parameters and into the assignment
        // body. The user and group arrays are passed through unchecked, so null or empty arrays
        // reach the endpoint as they are.
        var requestParameters = new WebExtensions.WebExtensionAssignmentPutParameters
        {
            WebExtensionId = webExtensionId,
            WebExtensionAssignment = new WebExtensionAssignmentDto
            {
                WebExtensionId = webExtensionId,
                WebExtensionGroupIds = groupIds,
                WebExtensionUserIds = userIds,
            },
        };
        await request.WebExtensions_Assignment_PutAsync(requestParameters);
    }

    public async Task SetWebExtensionContent(int webExtensionId, string content)
    {
        var request = new WebExtensions(clientFactory);
        var requestParameters = new WebExtensions.WebExtensionContentPutParameters
        {
            WebExtensionId = webExtensionId,
            Content = content,
        };
        await request.WebExtensions_Content_PutAsync(requestParameters);
    }

    /// <summary>
    /// A single extension comes back as a WebExtensionInfo, a different model from the
    /// WebExtensionEntity items that GetWebExtensions lists.
    /// </summary>
    public async Task<WebExtensionInfo> GetWebExtension(int id)
    {
        var request = new WebExtensions(clientFactory);
        var requestParameters = new WebExtensions.WebExtensionGetByIdParameters()
        {
            WebExtensionId = id,
        };
        var result = await request.WebExtensions_GetByIdAsync(requestParameters);
        return result.Value;
    }

    public async Task DeleteWebExtension(int webExtensionId)
    {
        var request = new WebExtensions(clientFactory);
        var requestParameters = new WebExtensions.WebExtensionDeleteParameters
        {
            WebExtensionId = webExtensionId,
        };
        await request.WebExtensions_DeleteAsync(requestParameters);
    }

    /// <summary>
    /// Looks up assignments by user id instead of by extension, and returns the same DomainList
    /// shape as GetWebExtensionAssignments.
    /// </summary>
    public async Task<DomainList<WebExtensionAssignmentEntity>> GetUserAssignments(int userId)
    {
        var request = new WebExtensions(clientFactory);
        var requestParameters = new WebExtensions.WebExtensionGetUserAssignmentByIdParameters
        {
            UserId = userId,
        };
        var result = await request.WebExtensions_GetUserAssignment_GetAsync(requestParameters);
        return result.Value;
    }
}
