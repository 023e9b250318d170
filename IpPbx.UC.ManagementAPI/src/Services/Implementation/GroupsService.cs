/*
 * Gives access to the remote group endpoints: listing, reading, creating, updating and deleting
 * groups, checking that a name is unique, handling group voicemail files, and reading value lists
 * and names. It also hands out per-group services for numbers and relationships built on the same
 * clientFactory. Reading one group rewrites an announcement file held as a GUID into the matching
 * file name, using the group's own list of available announcement files. Each call builds its own
 * request object, and bulk deletes go through the inherited TenantBulkDeleteEntities.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Utils;
using GroupValuesLists = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GroupValuesLists;
using GroupValuesListsRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.GroupValuesLists;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class GroupsService : BaseService, IGroupsService
{
    public GroupsService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// A new GroupNumbersService is built on every call; it shares only the clientFactory.
    /// </summary>
    public IPrincipalNumbersService GetNumbersService()
    {
        return new GroupNumbersService(clientFactory);
    }

    /// <summary>
    /// As with the numbers service, a fresh instance is returned each time.
    /// </summary>
    public IPrincipalRelationshipsService GetRelationshipsService()
    {
        return new GroupRelationshipsService(clientFactory);
    }

    /// <summary>
    /// Asking for the default page with PageSize int.MaxValue fetches every group in a single
    /// request. Only the Results list is returned, and the paging data is dropped.
    /// </summary>
    public async Task<IEnumerable<GroupInfo>> GetGroupsAsync()
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupsGetParameters()
        {
            Name = null,
            Page = Constants.DefaultPageNumber,
            PageSize = int.MaxValue,
        };
        var result = await request.Groups_GetAsync(requestParameters);
        return result.Value.Results;
    }

    public async Task<GroupFullInfo> GetGroupByIdAsync(int groupId)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupsGetByGroupIdParameters()
        {
            GroupId = groupId,
        };
        // The announcement file is rewritten only when it parses as a GUID. For example, an id
        // matching an available file named "welcome.wav" becomes "welcome.wav", while a value that
        // is already a name is left alone.
        var result = await request.Groups_GetByGroupIdAsync(requestParameters);
        if (Guid.TryParse(result.Value.AnnouncementFile, out _))
        {
            result.Value.AnnouncementFile = FixAnnouncementFile(result.Value);
        }
        return result.Value;
    }

    /// <summary>
    /// Matches the id with string equality against AvailableAnnouncementFiles and takes the Name of
    /// the first match. If nothing matches, the original id is returned unchanged, so the caller
    /// still gets the raw GUID string.
    /// </summary>
    private static string FixAnnouncementFile(GroupFullInfo groupInfo)
    {
        var announcementFile = groupInfo.AnnouncementFile;
        var announcementIds = groupInfo.AvailableAnnouncementFiles
            .Where(file => file.Id == announcementFile)
            .ToList();
        if (announcementIds.Count > 0)
        {
            announcementFile = announcementIds[0].Name;
        }

        return announcementFile;
    }

    public async Task<int> CreateGroup(CreateGroupModel group)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupsPostParameters
        {
            Group = group
        };
        // Returns the integer Value of the POST response for the created group.
        var result = await request.Groups_PostAsync(requestParameters);
        return result.Value;
    }

    public async Task DeleteGroupAsync(int groupId)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupsDeleteParameters
        {
            GroupId = groupId
        };
        await request.Groups_DeleteAsync(requestParameters);
    }

    public async Task UpdateGroupAsync(int groupId, EditGroupModel group)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupsPutParameters
        {
            GroupId = groupId,
            Group = group
        };
        await request.Groups_PutAsync(requestParameters);
    }

    /// <summary>
    /// Each id is boxed to object because TenantBulkDeleteEntities takes an object array along with
    /// the entity type name "Group". An empty sequence yields an empty array.
    /// </summary>
    public async Task DeleteGroupsAsync(IEnumerable<int> groupIds)
    {
        var deleteParameters = groupIds.Cast<object>().ToArray();
        await TenantBulkDeleteEntities("Group", deleteParameters);
    }

    /// <summary>
    /// The remote NameValidation endpoint does the check, given the entity type "Group" and the
    /// nullable id exactly as passed.
    /// </summary>
    public async Task<bool> IsGroupNameUnique(string name, int? id)
    {
        var request = new NameValidation(clientFactory);
        var requestParameters = new NameValidation.NameValidationGetParameters
        {
            Name = name,
            EntityType = "Group",
            Id = id
        };
        var result = await request.NameValidation_GetAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// The overwrite flag and the stream may be null and are passed on as they are. Returns the
    /// string Value of the upload response.
    /// </summary>
    public async Task<string> PostGroupVoicemailFile(int groupId, bool? mustOverwrite, SelectableFileInfo fileInfo,
        Stream? voicemailContent)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupVoicemailPostParameters
        {
            GroupId = groupId,
            MustOverwrite = mustOverwrite,
            FileInfo = fileInfo,
            Part1 = voicemailContent,
        };
        var result = await request.GroupVoicemail_PostAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// Returns the untyped object Value of the DELETE response.
    /// </summary>
    public async Task<object> DeleteGroupVoicemailFile(int groupId, string fileId)
    {
        var request = new Groups(clientFactory);
        var requestParameters = new Groups.GroupVoicemailDeleteParameters
        {
            GroupId = groupId,
            FileId = fileId
        };
        var result = await request.GroupVoicemail_DeleteAsync(requestParameters);
        return result.Value;
    }

    public async Task<GroupValuesLists> GetGroupValuesLists()
    {
        var request = new GroupValuesListsRequest(clientFactory);
        // The value lists are fetched with a parameterless POST-named call, and the response is
        // returned as is.
        var response = await request.GroupValuesLists_PostAsync();
        return response.Value;
    }

    public async Task<IEnumerable<EntityName>> GetGroupNames()
    {
        var request = new GroupNames(clientFactory);
        var response = await request.GroupNames_GetAsync();
        return response.Value;
    }
}
