/*
 * Declares group management: listing, reading, creating, updating and deleting groups singly or in
 * bulk, name uniqueness checks, upload and delete of group voicemail files, and lookup lists.
 * Number and relationship operations are not declared here; callers reach them through the two
 * accessor methods, which return the principal-scoped services.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IGroupsService
    {
        IPrincipalNumbersService GetNumbersService();
        IPrincipalRelationshipsService GetRelationshipsService();

        Task<IEnumerable<GroupInfo>> GetGroupsAsync();

        Task<GroupFullInfo> GetGroupByIdAsync(int groupId);

        Task<int> CreateGroup(CreateGroupModel group);

        Task DeleteGroupAsync(int groupId);

        Task UpdateGroupAsync(int groupId, EditGroupModel group);

        Task DeleteGroupsAsync(IEnumerable<int> groupIds);

        /// <summary>
        /// The id is nullable, so a name can be checked without supplying any group id.
        /// </summary>
        Task<bool> IsGroupNameUnique(string name, int? id);

        Task<string> PostGroupVoicemailFile(int groupId, bool? mustOverwrite, SelectableFileInfo fileInfo, Stream voicemailContent);

        Task<object> DeleteGroupVoicemailFile(int groupId, string fileId);

        Task<GroupValuesLists> GetGroupValuesLists();

        Task<IEnumerable<EntityName>> GetGroupNames();
    }
}
