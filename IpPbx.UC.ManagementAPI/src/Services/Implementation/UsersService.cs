/*
 * Gives the management API its user operations. Each call becomes one request on a generated
 * tenant or per-user request class, built from the shared client factory, and the method returns
 * the response's Value, or its Results for list calls. No state is kept between calls besides the
 * factory and a static logger, so the methods can be called in any order. Creation is the one step
 * that rewrites its input first: a model that forbids login has every terminal login switched off
 * before it is posted. All the uniqueness checks go through one validation request keyed by a rule
 * name, and number, relationship and client-preference work is handed to separate services.
 */
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Session;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using IpPbx.UC.ManagementAPI.Utils;
using TenantRequests = IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using UserRequests = IpPbx.UC.ManagementAPI.Client.Requests.users;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
	public class UsersService : BaseService, IUsersService
	{
		/// <summary>
		/// Shared by all instances. ValidateProperty and the PIN methods use it to log failures
		/// before rethrowing them.
		/// </summary>
		private static ILogger logger = LogManager.GetLogger(typeof(UsersService));

		public UsersService(IClientFactory clientFactory)
			: base(clientFactory)
		{
		}

		/// <summary>
		/// Each call returns a new helper bound to the same client factory, so no helper state is
		/// shared between callers.
		/// </summary>
		public IPrincipalNumbersService GetNumbersService()
		{
			return new UserNumbersService(this.clientFactory);
		}

		public IPrincipalRelationshipsService GetRelationshipsService()
		{
			return new UserRelationshipsService(this.clientFactory);
		}

		/// <summary>
		/// Returns the id read from the response Value of the post.
		/// </summary>
		public async Task<int> CreateUserAsync(CreateUserModel model)
		{
			// This mutates the caller's model, so after the call its login flags show the values
			// that were actually sent.
			if (model.LoginNotAllowed)
			{
				DisableAllTerminalAuthenticationMethods(model);
			}
			// The model is passed as its NewUserParameters base type, which is the type ShortUser
			// takes.
			TenantRequests.Users.UsersPostParameters parameters = new()
			{
				ShortUser = (NewUserParameters)model
			};
			var response = await new TenantRequests.Users(this.clientFactory).Users_PostAsync(parameters, null);
			return response.Value;
		}

		/// <summary>
		/// Turns off the SIP, IpPbx, Windows and phone logins. IpPbxLoginCredentials and
		/// VelvodexPhoneCredentials must be non-null, or this throws a NullReferenceException
		/// before any request is sent.
		/// </summary>
		private static void DisableAllTerminalAuthenticationMethods(CreateUserModel model)
		{
			model.AllowSipLogin = false;
			model.IpPbxLoginCredentials.IpPbxLoginAllowed = false;
			model.IpPbxLoginCredentials.WindowsLoginAllowed = false;
			model.VelvodexPhoneCredentials.AllowVelvodexPhoneLogin = false;
		}

		public async Task<IEnumerable<FunctionalPermission>> GetUserFunctionalPermissions(int userId)
		{
			UserRequests.UserFunctionalPermissions.UserFunctionalPermissionsGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.UserFunctionalPermissions(this.clientFactory).UserFunctionalPermissions_GetAsync(parameters, null);
			return response.Value;
		}

		/// <summary>
		/// Only Results is returned; any other fields of the response Value are dropped.
		/// </summary>
		public async Task<IEnumerable<AdminProfileInfo>> GetAdministrativeProfiles()
		{
			var response = await new TenantRequests.AdminProfiles(this.clientFactory).AdminProfiles_GetAsync(null);
			return response.Value.Results;
		}

		/// <summary>
		/// Defaults to excluding system users. Pass null to the other overload to leave that filter
		/// unset on the request.
		/// </summary>
		public Task<IEnumerable<UserWebInfo>> GetUsersAsync()
		{
			return this.GetUsersAsync(false);
		}

		public async Task<IEnumerable<UserWebInfo>> GetUsersAsync(bool? includeSystemUsers)
		{
			// A null page with PageSize int.MaxValue requests the largest possible page, so the
			// list is fetched in a single call rather than page by page.
			TenantRequests.UserList.UserListGetParameters parameters = new()
			{
				Page = null,
				PageSize = int.MaxValue,
				IncludeSystemUsers = includeSystemUsers
			};
			var response = await new TenantRequests.UserList(this.clientFactory).UserList_GetAsync(parameters, null);
			return response.Value.Results;
		}

		public async Task<UserWebInfo> GetUserByName(string userName)
		{
			TenantRequests.UserList.UserListGetParameters parameters = new()
			{
				Name = userName,
				IncludeSystemUsers = true
			};
			var response = await new TenantRequests.UserList(this.clientFactory).UserList_GetAsync(parameters, null);
			// System users are included, so they can be found by name too. When nothing matches,
			// FirstOrDefault yields null, and when several match only the first in response order
			// is returned.
			return response.Value.Results.FirstOrDefault();
		}

		public async Task<User> GetUserById(int userId)
		{
			TenantRequests.Users.UsersGetByIdParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new TenantRequests.Users(this.clientFactory).Users_GetByIdAsync(parameters, null);
			return response.Value;
		}

		/// <summary>
		/// The route id comes from user.UserId, so the object must carry the id of the user being
		/// replaced.
		/// </summary>
		public async Task UpdateUser(User user)
		{
			TenantRequests.Users.UsersPutParameters parameters = new()
			{
				UserId = user.UserId,
				User = user
			};
			await new TenantRequests.Users(this.clientFactory).Users_PutAsync(parameters, null);
		}

		public async Task DeleteUserAsync(int id)
		{
			TenantRequests.Users.UsersDeleteParameters parameters = new()
			{
				UserId = id
			};
			await new TenantRequests.Users(this.clientFactory).Users_DeleteAsync(parameters, null);
		}

		public Task DeleteUsersAsync(IEnumerable<int> userIds)
		{
			// Each id is boxed into an object array for the base bulk-delete helper, tagged with
			// the entity name User. A null sequence makes Cast throw ArgumentNullException.
			return this.TenantBulkDeleteEntities("User", userIds.Cast<object>().ToArray());
		}

		/// <summary>
		/// The uniqueness checks below differ only in the rule name they send. userId may be null
		/// and is passed through as PrincipalId.
		/// </summary>
		public async Task<bool> IsUniqueEmail(int? userId, string email)
		{
			return await this.ValidateProperty(userId, email, "IsUniqueEmail");
		}

		public async Task<bool> IsUniqueSipUserName(int? userId, string userName)
		{
			return await ValidateProperty(userId, userName, "IsUniqueSipUserId");
		}

		public async Task<bool> IsUniqueDisplayName(int? userId, string displayName)
		{
			return await ValidateProperty(userId, displayName, "IsUniqueName");
		}

		public async Task<bool> IsUniqueLogin(int? userId, string login)
		{
			return await ValidateProperty(userId, login, "IsUniqueLogin");
		}

		public async Task<bool> IsVelvodexPhonePinUnique(int? userId, string velvodexPhonePin)
		{
			return await ValidateProperty(userId, velvodexPhonePin, "IsUniqueVelvodexPhonePin");
		}

		/// <summary>
		/// Asks the PIN endpoint for a PIN of length 5 and returns it as a string.
		/// GetNextAvailableUserPin uses the same endpoint with Constants.DefaultUserPinLength
		/// instead.
		/// </summary>
		public async Task<string> GetNextAvailableVelvodexPhonePin()
		{
			var response = await new TenantRequests.VelvodexPhonePin(this.clientFactory)
				.VelvodexPhonePin_GetAsync(new TenantRequests.VelvodexPhonePin.VelvodexPhonePinGetParameters { PinLength = 5 });
			return response.Value;
		}

		/// <summary>
		/// Posts one validation request holding the principal id, the value and the rule name, then
		/// unboxes the response Value to bool.
		/// </summary>
		private async Task<bool> ValidateProperty(int? principalId, string value, string validationRule)
		{
			try
			{
				var validationResult = await new TenantRequests.UserValidation(this.clientFactory).UserValidation_PostAsync(new TenantRequests.UserValidation.UserValidationPostParameters
				{
					ValidationRequest = new UserValueValidation { PrincipalId = principalId, ValidationRule = validationRule, Value = value }
				}, null);

				// A null Value makes this cast throw, and that exception lands in the catch below
				// just like a transport failure.
				return (bool)validationResult.Value;
			}
			catch(Exception e)
			{
				logger.Error(nameof(ValidateProperty), e);
				// A bare throw rethrows the same exception, so callers keep its original stack
				// trace after it is logged under the method name.
				throw;
			}
		}

		public async Task<bool> IsUserPinUnique(int? userId, string userPin)
		{
			try
			{
				// A failure here is logged twice, once inside ValidateProperty and once with this
				// message, and then rethrown.
				return await ValidateProperty(userId, userPin, "IsUniqueUserPin");
			}
			catch (Exception e)
			{
				logger.Error("Cannot validate the User PIN", e);
				throw;
			}
		}

		public async Task<string> GetNextAvailableUserPin()
		{
			try
			{
				var response = await new TenantRequests.VelvodexPhonePin(this.clientFactory).VelvodexPhonePin_GetAsync(new TenantRequests.VelvodexPhonePin.VelvodexPhonePinGetParameters
				{
					PinLength = Constants.DefaultUserPinLength
				}, null);
				return response.Value;
			}
			catch (Exception e)
			{
				logger.Error("Could not retrieve the next available Phone PIN", e);
				throw;
			}
		}

		public async Task<IEnumerable<string>> GetUsersAdAsync(string suggestion)
		{
			TenantRequests.UsersAD.UsersAdGetParameters parameters = new()
			{
				Suggestion = System.Web.HttpUtility.UrlEncode(suggestion)
			};
			var response = await new TenantRequests.UsersAD(this.clientFactory).UsersAD_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task<CallSignaling> GetCallSignalingSettings(int userId)
		{
			UserRequests.CallSignaling.CallSignalingGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.CallSignaling(this.clientFactory).CallSignaling_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task UpdateCallSignalingSettings(int userId, CallSignaling callSignaling)
		{
			UserRequests.CallSignaling.CallSignalingPutParameters parameters = new()
			{
				UserId = userId,
				CallSignaling = callSignaling
			};
			await new UserRequests.CallSignaling(this.clientFactory).CallSignaling_PutAsync(parameters, null);
		}

		public async Task<UserCodecFilterSettings> GetCodecFilterSettings(int userId)
		{
			UserRequests.UserCodecFilter.UserCodecFilterGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.UserCodecFilter(this.clientFactory).UserCodecFilter_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task UpdateCodecFilterSettings(int userId, UserCodecFilterSettings codecFilterSettings)
		{
			UserRequests.UserCodecFilter.UserCodecFilterPutParameters parameters = new()
			{
				UserId = userId,
				UserCodecFilterSettings = codecFilterSettings
			};
			await new UserRequests.UserCodecFilter(this.clientFactory).UserCodecFilter_PutAsync(parameters, null);
		}

		public async Task<ForwardingConfiguration> GetUserCallForwardingById(int userId)
		{
			UserRequests.ForwardingConfiguration.ForwardingConfigurationGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.ForwardingConfiguration(this.clientFactory).ForwardingConfiguration_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task UpdateUserCallForwarding(int userId, ForwardingConfiguration model)
		{
			UserRequests.ForwardingConfiguration.ForwardingConfigurationPutParameters parameters = new()
			{
				UserId = userId,
				Forwardings = model
			};
			await new UserRequests.ForwardingConfiguration(this.clientFactory).ForwardingConfiguration_PutAsync(parameters, null);
		}

		public async Task<UserSelfConfiguration> GetUserSelfConfiguration(int userId)
		{
			UserRequests.UserSelfConfiguration.UserSelfConfigurationGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.UserSelfConfiguration(this.clientFactory).UserSelfConfiguration_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task UpdateUserSelfConfiguration(int userId, UserSelfConfiguration model)
		{
			UserRequests.UserSelfConfiguration.UserSelfConfigurationPutParameters parameters = new()
			{
				UserId = userId,
				UserSelf = model
			};
			await new UserRequests.UserSelfConfiguration(this.clientFactory).UserSelfConfiguration_PutAsync(parameters, null);
		}

		public async Task<VoicemailAnnouncementSettings> GetUserVoicemailAnnouncementSettingsById(int userId)
		{
			UserRequests.Voicemail.VoicemailGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.Voicemail(this.clientFactory).Voicemail_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task UpdateUserVoicemailAnnouncementSettings(int userId, VoicemailAnnouncementSettings model)
		{
			UserRequests.Voicemail.VoicemailPutParameters parameters = new()
			{
				UserId = userId,
				VoicemailAnnouncementSettings = model
			};
			await new UserRequests.Voicemail(this.clientFactory).Voicemail_PutAsync(parameters, null);
		}

		/// <summary>
		/// mustOverwrite may be null to leave the choice unset. The stream goes out as Part1 and is
		/// not disposed here, so the caller keeps ownership of it. The returned string is the
		/// response Value.
		/// </summary>
		public async Task<string> UploadNewVoicemail(int userId, bool? mustOverwrite, SelectableFileInfo fileInfo, Stream voicemailContent)
		{
			UserRequests.VoicemailFile.VoicemailFilePostParameters parameters = new()
			{
				UserId = userId,
				MustOverwrite = mustOverwrite,
				FileInfo = fileInfo,
				Part1 = voicemailContent
			};
			var response = await new UserRequests.VoicemailFile(this.clientFactory).VoicemailFile_PostAsync(parameters, null);
			return response.Value;
		}

		public async Task<object> RemoveVoicemail(int userId, string fileId)
		{
			UserRequests.VoicemailFile.VoicemailFileDeleteParameters parameters = new()
			{
				UserId = userId,
				FileId = fileId
			};
			var response = await new UserRequests.VoicemailFile(this.clientFactory).VoicemailFile_DeleteAsync(parameters, null);
			// The response Value is returned untyped, as object.
			return response.Value;
		}

		/// <summary>
		/// The PIN is sent with the user id, and the boolean answer from the response comes back
		/// unchanged.
		/// </summary>
		public async Task<bool> IsRemoteInquiryPinValid(int userId, string remoteInquiryPin)
		{
			UserRequests.RemoteInquiryPinValidation.RemoteInquiryPinValidationGetParameters parameters = new()
			{
				UserId = userId,
				Pin = remoteInquiryPin
			};
			var response = await new UserRequests.RemoteInquiryPinValidation(this.clientFactory).RemoteInquiryPinValidation_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task<UserHomeScreenInfo> GetUserHomeScreenInfo(int userId)
		{
			UserRequests.UserHome.UserHomeGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.UserHome(this.clientFactory).UserHome_GetAsync(parameters, null);
			return response.Value;
		}

		/// <summary>
		/// The single-argument overload passes false for isVelvodexOnUser.
		/// </summary>
		public Task<User> GetFullUserInformation(int userId)
		{
			return this.GetFullUserInformation(userId, false);
		}

		/// <summary>
		/// The flag is sent as IsVelvodexOnUser, and the User in the response Value is returned as
		/// is.
		/// </summary>
		public async Task<User> GetFullUserInformation(int userId, bool isVelvodexOnUser)
		{
			UserRequests.FullUserInformation.FullUserInformationGetParameters parameters = new()
			{
				UserId = userId,
				IsVelvodexOnUser = isVelvodexOnUser
			};
			var response = await new UserRequests.FullUserInformation(this.clientFactory).FullUserInformation_GetAsync(parameters, null);
			return response.Value;
		}

		/// <summary>
		/// mediaTypeEncryption is forwarded as a raw int; no range check is made on it here.
		/// </summary>
		public async Task SetEncryptionTypeForReadOnlyUser(int userId, int mediaTypeEncryption)
		{
			UserRequests.MediaTypeEncryption.MediaTypeEncryptionPutParameters parameters = new()
			{
				UserId = userId,
				MediaTypeEncryption = mediaTypeEncryption
			};
			await new UserRequests.MediaTypeEncryption(this.clientFactory).MediaTypeEncryption_PutAsync(parameters, null);
		}

		public async Task<VelvodexPhoneCredentials> GetVelvodexPhoneCredentials(int userId)
		{
			UserRequests.VelvodexPhoneCredentials.VelvodexPhoneCredentialsGetParameters parameters = new()
			{
				UserId = userId
			};
			var response = await new UserRequests.VelvodexPhoneCredentials(this.clientFactory).VelvodexPhoneCredentials_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task SetVelvodexPhoneCredentials(int userId, VelvodexPhoneCredentials credentials)
		{
			UserRequests.VelvodexPhoneCredentials.VelvodexPhoneCredentialsPostParameters parameters = new()
			{
				UserId = userId,
				Credentials = credentials
			};
			// The userId argument sets the route of the post that carries the credentials.
			await new UserRequests.VelvodexPhoneCredentials(this.clientFactory).VelvodexPhoneCredentials_PostAsync(parameters, null);
		}

		public async Task<List<UserAdminHomeInfo>> GetUserAdminHomeInfo(IManagementSession session)
		{
			var response = await new TenantRequests.UserAdminHome(this.clientFactory).UserAdminHome_GetAsync(null);
			// ToList materialises the response sequence to return the List type the signature
			// declares.
			return response.Value.ToList();
		}

		public async Task SendWelcomeEmail(int userId)
		{
			TenantRequests.WelcomeEmail.WelcomeEmailPostParameters parameters = new()
			{
				UserId = userId
			};
			await new TenantRequests.WelcomeEmail(this.clientFactory).WelcomeEmail_PostAsync(parameters, null);
		}

		public async Task<UserValuesLists> GetUserValuesLists()
		{
			// Fetched with a POST call that takes no parameters.
			var response = await new TenantRequests.UserValuesLists(this.clientFactory).UserValuesLists_PostAsync(null);
			return response.Value;
		}

		public async Task<UserDefaultValuesInfo> GetUserDefaultValues()
		{
			var response = await new TenantRequests.UserDefaultValues(this.clientFactory).UserDefaultValues_GetAsync(null);
			return response.Value;
		}

		/// <summary>
		/// fileContent is sent as a string in the post parameters, with no encoding or size check
		/// here.
		/// </summary>
		public async Task UpdateUserImage(int userId, string fileContent)
		{
			UserRequests.UserImage.UserImagePostParameters parameters = new()
			{
				UserId = userId,
				FileContent = fileContent
			};
			await new UserRequests.UserImage(this.clientFactory).UserImage_PostAsync(parameters, null);
		}

		public async Task<CallProperties> GetCallProperties(int userId)
		{
			var response = await new UserRequests.CallProperties(this.clientFactory)
				.CallProperties_GetAsync(new UserRequests.CallProperties.CallProperties_Get_Parameters { userId = userId });
			return response.Value;
		}

		public async Task UpdateCallProperties(int userId, CallProperties callProperties)
		{
			// This parameter class uses lower-case property names, userId and callProperties,
			// unlike the other request classes used here.
			await new UserRequests.CallProperties(this.clientFactory)
				.CallProperties_PutAsync(new UserRequests.CallProperties.CallProperties_Put_Parameters { userId = userId, callProperties = callProperties });
		}

		public Task<ClientPreferences> GetClientPreferences(int userId)
		{
			// Both preference methods build a fresh ClientPreferencesService on the shared factory
			// and return its task without awaiting it, so any exception surfaces when the caller
			// awaits.
			return new ClientPreferencesService(this.clientFactory).GetClientPreferences(userId);
		}

		public Task UpdateClientPreferences(int userId, ClientPreferences clientPreferences)
		{
			return new ClientPreferencesService(this.clientFactory).UpdateClientPreferences(userId, clientPreferences);
		}

		public async Task<FileResponse> GetVoicemailFileById(int userId, string fileId)
		{
			// The file's route is the one its upload and deletion use, read as a file.
			var parameters = new UserRequests.VoicemailFile.VoicemailFileDeleteParameters { UserId = userId, FileId = fileId };
			// Calls the factory's client directly, with a literal route template and GetFileAsync
			// instead of a generated request class, and reuses the delete parameters to carry
			// UserId and FileId.
			var response = await this.clientFactory.Get<UserRequests.VoicemailFile.VoicemailFileDeleteParameters, FileResponse>()
				.GetFileAsync("/ippbx/api/v1.0/users/{UserId}/voicemail/file/{fileId}", parameters);
			return response.Value;
		}

		public async Task<FileResponse> GetUserImage(int userId)
		{
			UserRequests.UserImage.UserImageGetParameters parameters = new()
			{
				UserId = userId
			};
			// Returns the image as the FileResponse in the response Value, whereas UpdateUserImage
			// posts it as a string.
			var response = await new UserRequests.UserImage(this.clientFactory).UserImage_GetAsync(parameters, null);
			return response.Value;
		}

		public async Task<IEnumerable<EnhancedUserInfo>> GetEnhancedUserList()
		{
			// Unlike the parameterless GetUsersAsync, this list always includes system users; it
			// also asks for a single page of int.MaxValue size.
			TenantRequests.EnhancedUserList.EnhancedUserListGetParameters parameters = new()
			{
				Page = null,
				PageSize = int.MaxValue,
				IncludeSystemUsers = true
			};
			return (await new TenantRequests.EnhancedUserList(this.clientFactory).EnhancedUserList_GetAsync(parameters, null)).Value.Results;
		}

		public async Task<bool> IsWindowsAccountValid(string windowsAccount)
		{
			TenantRequests.AdAccountValidation.AdAccountValidationGetParameters parameters = new()
			{
				AdAccount = windowsAccount
			};
			var response = await new TenantRequests.AdAccountValidation(this.clientFactory).AdAccountValidation_GetAsync(parameters, null);
			// Returns the boolean verdict on the account straight from the response.
			return response.Value;
		}

		public async Task<bool> DeleteTwoFactorAuthKey(int userId)
		{
			UserRequests.TwoFactorReset.TwoFactorResetPostParameters parameters = new()
			{
				UserId = userId
			};
			// The boolean comes from the reset response, not from a local check.
			var response = await new UserRequests.TwoFactorReset(this.clientFactory).TwoFactorReset_PostAsync(parameters, null);
			return response.Value;
		}

		public async Task<UserCredentialsEditResult> SetUserCredentials(int userId, UserCredentialsEdit userCredentialsEditParameters)
		{
			// The edit is posted under the id from the userId argument, which is set separately
			// from the edit object.
			TenantRequests.UserCredentials.UserCredentialsPostParameters parameters = new()
			{
				UserId = userId,
				UserCredentialsEdit = userCredentialsEditParameters
			};
			var response = await new TenantRequests.UserCredentials(this.clientFactory).UserCredentials_PostAsync(parameters, null);
			return response.Value;
		}

		public async Task<int[]> GetUserFeatureList(int userId)
		{
			TenantRequests.UserFeatureProfile.UserFeatureProfileGetParameters parameters = new()
			{
				UserId = userId
			};
			// Sends the feature profile parameters through UserFeatureList_PostAsync and returns
			// the int array from the response.
			var response = await new TenantRequests.UserFeatureProfile(this.clientFactory).UserFeatureList_PostAsync(parameters, null);
			return response.Value;
		}

		public async Task<IEnumerable<EntityName>> GetUserNames()
		{
			var response = await new TenantRequests.UserNames(this.clientFactory).UserNames_GetAsync(null);
			return response.Value;
		}
	}
}
