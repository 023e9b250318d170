/*
 * Declares the user-management surface. It covers listing and looking up users, creating, updating
 * and deleting them, and uniqueness and PIN checks. It also covers call, voicemail and self
 * settings, credentials, images and permissions. GetNumbersService and GetRelationshipsService
 * return principal-level sub-services synchronously. Lookups by name or id and several settings
 * getters return nullable results.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Session;
using System.IO;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IUsersService
    {
        IPrincipalNumbersService GetNumbersService();
        IPrincipalRelationshipsService GetRelationshipsService();
        Task<IEnumerable<UserWebInfo>> GetUsersAsync();
        /// <summary>
        /// An overload with a nullable flag for system users; the parameterless overload above
        /// takes no flag.
        /// </summary>
        Task<IEnumerable<UserWebInfo>> GetUsersAsync(bool? includeSystemUsers);
        Task<UserWebInfo?> GetUserByName(string userName);
        /// <summary>
        /// GetUserByName returns UserWebInfo, while this returns the full User model; both results
        /// are nullable.
        /// </summary>
        Task<User?> GetUserById(int userId);
        Task UpdateUser(User user);
        /// <summary>
        /// Returns the new user's integer id, built from a CreateUserModel.
        /// </summary>
        Task<int> CreateUserAsync(CreateUserModel model);
        Task<IEnumerable<AdminProfileInfo>> GetAdministrativeProfiles();
        Task DeleteUserAsync(int id);
        Task DeleteUsersAsync(IEnumerable<int> userIds);
        /// <summary>
        /// These uniqueness checks take a nullable userId so they can run for a user that does not
        /// exist yet; the checked value is nullable too.
        /// </summary>
        Task<bool> IsUniqueEmail(int? userId, string? email);
        Task<bool> IsUniqueDisplayName(int? userId, string? displayName);
        Task<bool> IsUniqueLogin(int? userId, string? login);

        /// <summary>Whether no other user has this desk phone login PIN.</summary>
        Task<bool> IsVelvodexPhonePinUnique(int? userId, string velvodexPhonePin);

        /// <summary>A desk phone login PIN (5 digits) that no user has yet.</summary>
        Task<string> GetNextAvailableVelvodexPhonePin();
        /// <summary>
        /// Unlike the desk phone PIN check above, the PIN argument here is nullable.
        /// </summary>
        Task<bool> IsUserPinUnique(int? userId, string? userPin);
        Task<bool> IsUniqueSipUserName(int? userId, string? userName);
        Task<string> GetNextAvailableUserPin();
        /// <summary>
        /// Returns plain strings for the given suggestion, not user models.
        /// </summary>
        Task<IEnumerable<string>> GetUsersAdAsync(string suggestion);

        // Call settings
        Task<CallSignaling?> GetCallSignalingSettings(int userId);
        Task UpdateCallSignalingSettings(int userId, CallSignaling callSignaling);
        Task<UserCodecFilterSettings> GetCodecFilterSettings(int userId);
        Task UpdateCodecFilterSettings(int userId, UserCodecFilterSettings codecFilterSettings);
        Task<ForwardingConfiguration?> GetUserCallForwardingById(int userId);
        Task UpdateUserCallForwarding(int userId, ForwardingConfiguration model);

        // Self
        Task<UserSelfConfiguration?> GetUserSelfConfiguration(int userId);
        Task UpdateUserSelfConfiguration(int userId, UserSelfConfiguration model);
        
        // User Voicemail
        Task<VoicemailAnnouncementSettings?> GetUserVoicemailAnnouncementSettingsById(int userId);
        Task UpdateUserVoicemailAnnouncementSettings(int userId, VoicemailAnnouncementSettings model);
        /// <summary>
        /// The argument order differs from ISystemSettingsService.UploadGlobalAudioFile:
        /// mustOverwrite comes before the file info and the stream here.
        /// </summary>
        Task<string> UploadNewVoicemail(int userId, bool? mustOverwrite, SelectableFileInfo fileInfo, Stream voicemailContent);
        Task<object> RemoveVoicemail(int userId, string fileId);

        /// <summary>The content of one of the user's voicemail announcement files.</summary>
        Task<FileResponse> GetVoicemailFileById(int userId, string fileId);

        /// <summary>The user's switches (own number suppressed, second call, transfer on hook-on).</summary>
        Task<CallProperties> GetCallProperties(int userId);

        Task UpdateCallProperties(int userId, CallProperties callProperties);

        /// <summary>The user's client preferences (as IClientPreferencesService gives them).</summary>
        Task<ClientPreferences> GetClientPreferences(int userId);

        Task UpdateClientPreferences(int userId, ClientPreferences clientPreferences);
        
        // Others
        Task<bool> IsRemoteInquiryPinValid(int userId, string remoteInquiryPin);
        Task<UserHomeScreenInfo?> GetUserHomeScreenInfo(int userId);
        Task<User> GetFullUserInformation(int userId);
        /// <summary>
        /// This overload takes isVelvodexOnUser, the same flag IManagementSession carries; the
        /// overload above omits it.
        /// </summary>
        Task<User> GetFullUserInformation(int userId, bool isVelvodexOnUser);
        Task<IEnumerable<FunctionalPermission>?> GetUserFunctionalPermissions(int userId);
        /// <summary>
        /// mediaTypeEncryption is a plain int, not an enum.
        /// </summary>
        Task SetEncryptionTypeForReadOnlyUser(int userId, int mediaTypeEncryption);
        Task<VelvodexPhoneCredentials> GetVelvodexPhoneCredentials(int userId);
        Task SetVelvodexPhoneCredentials(int userId, VelvodexPhoneCredentials credentials);
        /// <summary>
        /// The only member that takes an IManagementSession; it returns a List rather than an
        /// enumerable.
        /// </summary>
        Task<List<UserAdminHomeInfo>> GetUserAdminHomeInfo(IManagementSession session);
        Task SendWelcomeEmail(int userId);
        Task<UserValuesLists?> GetUserValuesLists();
        Task<UserDefaultValuesInfo?> GetUserDefaultValues();
        Task UpdateUserImage(int userId, string fileContent);
        Task<FileResponse> GetUserImage(int userId);
        Task<IEnumerable<EnhancedUserInfo>?> GetEnhancedUserList();
        Task<bool> IsWindowsAccountValid(string windowsAccount);
        Task<bool> DeleteTwoFactorAuthKey(int userId);
        Task<UserCredentialsEditResult?> SetUserCredentials(int userId, UserCredentialsEdit userCredentialsEditParameters);
        /// <summary>
        /// Returns feature ids as a nullable int array.
        /// </summary>
        Task<int[]?> GetUserFeatureList(int userId);
        /// <summary>
        /// Returns EntityName entries rather than UserWebInfo.
        /// </summary>
        Task<IEnumerable<EntityName>> GetUserNames();
    }
}
