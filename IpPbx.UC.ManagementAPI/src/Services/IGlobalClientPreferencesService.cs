using System.IO;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Tenant-wide client preferences, plus skins and web extensions.
    /// </summary>
    public interface IGlobalClientPreferencesService
    {
        Task<GlobalClientPreferences> GetClientPreferences();

        Task UpdateClientPreferences(GlobalClientPreferences clientPreferences);

        Task<bool> IsValidDefaultRecordedCallsFolder(string defaultRecordedCallsFolder);

        /// <summary>
        /// mustOverwrite is nullable, so the overwrite choice may be left unset.
        /// </summary>
        Task<string> UploadSkin(SelectableFileInfo fileInfo, Stream skinContent, bool? mustOverwrite);

        Task RemoveSkin(string fileId);

        Task<FileResponse> GetSkinPreview(string fileId);

        Task<DomainList<WebExtensionEntity>> GetWebExtensions();

        /// <summary>
        /// Returns the created entity. Its int id is what the update, content, get and delete calls
        /// below take.
        /// </summary>
        Task<WebExtensionEntity> CreateWebExtension(string name, string description);

        Task UpdateWebExtension(int id, string name, string description);

        /// <summary>
        /// Content is set separately from name and description, so creating an extension does not
        /// set its content.
        /// </summary>
        Task SetWebExtensionContent(int webExtensionId, string content);

        Task<WebExtensionInfo> GetWebExtension(int id);

        Task DeleteWebExtension(int webExtensionId);

        /// <summary>
        /// Retrieve all web extension user assignments in the system.
        /// </summary>
        /// <returns>A list of all web extension user or group assignments.</returns>
        /// <remarks>The returned DomainList entities can be of type WebExtensionUserAssignment or WebExtensionGroupAssignment.   </remarks>
        Task<DomainList<WebExtensionAssignmentEntity>> GetWebExtensionAssignments();

        /// <summary>
        /// Replaces the user and group assignments for a web extension with a new set.
        /// </summary>
        Task SetWebExtensionAssignment(int webExtensionId, int[] userIds, int[] groupIds);

        /// <summary>
        /// Retrieves all the web extension assignments for a user, based on the userIds and the groups that
        /// the user is a member of.
        /// </summary>
        Task<DomainList<WebExtensionAssignmentEntity>> GetUserAssignments(int userId);
    }
}
