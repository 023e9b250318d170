/*
 * Wraps the management API's generated request clients for everything user-related within one
 * tenant, including creation, lookup, update, deletion, uniqueness checks, call switches,
 * forwarding, voicemail, remote inquiry, home screen, encryption and Velvodex Phone credentials.
 * Each method builds a fresh request object from clientFactory, fills its parameter object with
 * the caller's arguments plus tenantId where that endpoint takes it, awaits the call, and returns
 * response.Value or its Results list. The only state is the tenantId and clientFactory given at
 * construction, so methods can be called in any order. Most failures simply propagate; the
 * validation and PIN methods log and rethrow, while UpdateUserSwitches logs and returns false
 * instead.
 */
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.ManagementAPI.Client.Extensions;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Parameters;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Models.Users;
using WebUsers = IpPbx.UC.ManagementAPI.Client.Requests.tenants.Users;
using TenantFeatureProfile = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantFeatureProfile;
using FeatureProfile = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.FeatureProfile;
using UserWebInfo = IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities.UserWebInfo;
using ForwardingConfiguration = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.ForwardingConfiguration;
using VelvodexPhoneCredentials = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.VelvodexPhoneCredentials;
using IpPbx.UC.Logging;
using System;
using System.Web;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class UsersService : BaseService, IUsersService
    {
        #region Members
        /// <summary>
        /// A single static logger shared by all instances. It is used only by the catch blocks in
        /// ValidateProperty, IsVelvodexPhonePinUnique, GetNextAvailableVelvodexPhonePin and
        /// UpdateUserSwitches.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(UsersService));
        #endregion

        #region Constructor
        /// <summary>
        /// Hands tenantId and clientFactory to the base class. Every request below is built from
        /// clientFactory, and tenantId scopes only those endpoints whose parameters include it.
        /// </summary>
        public UsersService(int tenantId, Client.RequestsBase.IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }
        #endregion
        #region C/D/U
        public IPrincipalNumbersService GetNumbersService()
        {
            // Builds a new helper bound to the same tenant and factory on each call. Nothing is
            // cached, so two calls return two separate instances.
            return new UserNumbersService(tenantId, clientFactory);
        }

        public IPrincipalRelationshipsService GetRelationshipsService()
        {
            return new UserRelationshipsService(tenantId, clientFactory);
        }

        public async Task<int> CreateUserAsync(CreateUserModel model)
        {
            // The caller's model is changed in place before it is posted, so every login switch
            // goes out as false even if the caller had set some of them. This relies on
            // IpPbxLoginCredentials and VelvodexPhoneCredentials being non-null; a missing one
            // throws NullReferenceException before any request is sent.
            if (model.LoginNotAllowed)
                DisableAllTerminalAuthenticationMethods(model);

            // The possibly modified model is sent as shortUser. The int in response.Value is
            // returned unchanged to the caller.
            var response = await new WebUsers(clientFactory).Users_PostAsync(new WebUsers.Users_Post_Parameters
            {
                tenantId = tenantId,
                shortUser = model
            });

            return response.Value;
        }

        /// <summary>
        /// Clears every way a user could sign in from a terminal: the account itself, SIP, IpPbx,
        /// Windows and Velvodex Phone. A new login method added to the model has to be cleared here
        /// as well, or users marked LoginNotAllowed could still use it.
        /// </summary>
        private static void DisableAllTerminalAuthenticationMethods(CreateUserModel model)
        {
            model.Enabled = false;
            model.AllowSipLogin = false;
            model.IpPbxLoginCredentials.IpPbxLoginAllowed = false;
            model.IpPbxLoginCredentials.WindowsLoginAllowed = false;
            model.VelvodexPhoneCredentials.AllowVelvodexPhoneLogin = false;
        }

        public async Task<TenantFeatureProfile[]> GetFeatureProfiles()
        {
            // The request class is fully qualified because the TenantFeatureProfile alias above
            // names the model type of the same name.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.tenants.TenantFeatureProfile(clientFactory).TenantFeatureProfile_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.tenants.TenantFeatureProfile.TenantFeatureProfile_Get_Parameters { tenantId = tenantId }
                );

            return response.Value;
        }

        public async Task<FeatureProfile> GetUserFeatureProfile(int userId)
        {
            // Fully qualified because the FeatureProfile alias names the model type. This endpoint
            // is scoped by userId alone, so tenantId is not sent.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.users.FeatureProfile(clientFactory).FeatureProfile_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.users.FeatureProfile.FeatureProfile_Get_Parameters { userId = userId }
                );

            return response.Value;
        }

        public async Task<IEnumerable<FunctionalPermission>> GetUserFunctionalPermissions(int userId)
        {
            var response = await new UserFunctionalPermissions(clientFactory).UserFunctionalPermissions_GetAsync(
                new UserFunctionalPermissions.UserFunctionalPermissions_Get_Parameters { userId = userId }
                );

            return response.Value;
        }

        public async Task<IEnumerable<AdminProfileInfo>> GetAdministrativeProfiles()
        {
            // The parameter object is empty, so neither tenantId nor a user id is sent. Only the
            // Results list of the paged response is returned.
            var response = await new AdminProfiles(clientFactory).AdminProfiles_GetAsync(
                new AdminProfiles.AdminProfiles_Get_Parameters { }
                );

            return response.Value.Results;
        }

        public async Task<IEnumerable<CallingRightsProfile>> GetCallingRights()
        {
            // Page 1 with pageSize int.MaxValue asks for all profiles in a single page. Only this
            // one page is ever requested, and only its Results are returned.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallingRights(clientFactory).CallingRights_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallingRights.CallingRights_Get_Parameters { tenantId = tenantId, page = 1, pageSize = int.MaxValue }
                );

            return response.Value.Results;
        }

        public async Task<IEnumerable<UserWebInfo>> GetUsersAsync()
        {
            // Defaults to leaving out system users by passing false. The nullable overload also
            // accepts null, which is sent as is and left to the server.
            return await GetUsersAsync(false);
        }

        public async Task<IEnumerable<UserWebInfo>> GetUsersAsync(bool? includeSystemUsers)
        {
            // Unlike GetCallingRights, page is null here. It is combined with an int.MaxValue page
            // size and no name filter, and only the Results list is returned.
            var response = await new UserList(clientFactory).UserList_GetAsync(new UserList.UserList_Get_Parameters
            {
                tenantId = tenantId,
                page = null,
                pageSize = int.MaxValue,
                name = null,
                includeSystemUsers = includeSystemUsers
            });

            return response.Value.Results;
        }

        public async Task<UserWebInfo> GetUserWebInfoAsync(int userId)
        {
            // Fully qualified because the UserWebInfo alias names the entity model, not this
            // request class.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.tenants.UserWebInfo(clientFactory).UserWebInfo_GetAsync(new IpPbx.UC.ManagementAPI.Client.Requests.tenants.UserWebInfo.UserWebInfo_Get_Parameters
            {
                tenantId = tenantId,
                userId = userId
            });

            return response.Value;
        }

        public async Task<User> GetUserById(int userId)
        {
            // Sends both tenantId and userId, and returns the User model as received.
            var response = await new WebUsers(clientFactory).Users_GetByIdAsync(new IpPbx.UC.ManagementAPI.Client.Requests.tenants.Users.Users_GetById_Parameters
            {
                tenantId = tenantId,
                userId = userId
            });

            return response.Value;
        }


        public async Task UpdateUser(User user)
        {
            // userId is read from user.UserId, so the object passed in must already carry the id
            // of the user it replaces. The whole object goes out as the body.
            await new WebUsers(clientFactory).Users_PutAsync(new WebUsers.Users_Put_Parameters
            {
                tenantId = tenantId,
                userId = user.UserId,
                user = user
            });
        }

        public async Task DeleteUserAsync(int id)
        {
            // Deletes a single user by id within this tenant. Nothing is returned, so a failure
            // surfaces only as an exception from the client.
            await new WebUsers(clientFactory).Users_DeleteAsync(new WebUsers.Users_Delete_Parameters
            {
                tenantId = tenantId,
                userId = id
            });
        }

        public async Task DeleteUsersAsync(IEnumerable<int> userIds)
        {
            // userIds is enumerated once by ToArray before the request is sent. A null sequence
            // throws before anything is posted, and an empty one is sent as an empty array.
            await new UsersBulkDeletion(clientFactory).UsersBulkDeletion_PostAsync(new UsersBulkDeletion.UsersBulkDeletion_Post_Parameters
            {
                tenantId = tenantId,
                userIds = userIds.ToArray()
            });
        }

        public async Task<bool> IsUniqueEmail(int? userId, string email)
        {
            // userId is passed on as PrincipalId without change, null included. The same applies
            // to the three checks below.
            return await ValidateProperty(userId, email, "IsUniqueEmail");
        }

        public async Task<bool> IsUniqueSipUserName(int? userId, string userName)
        {
            // The rule string sent is IsUniqueSipUserId. The server selects its check by these
            // strings, not by the method names.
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

        /// <summary>
        /// Posts a UserValueValidation holding the rule name, the value and the optional principal
        /// id, then casts response.Value to bool. Any exception is logged under the fixed tag
        /// ValidateProperty and rethrown with throw, which keeps the original stack trace.
        /// </summary>
        private async Task<bool> ValidateProperty(int? principalId, string value, string validationRule)
        {
            try
            {
                var response = await new UserValidation(clientFactory).UserValidation_PostAsync(new UserValidation.UserValidation_Post_Parameters
                {
                    tenantId = tenantId,
                    validationRequest = new UserValueValidation
                    {
                        PrincipalId = principalId,
                        ValidationRule = validationRule,
                        Value = value
                    }
                });

                return (bool)response.Value;
            }
            catch (Exception ex)
            {
                logger.Error("ValidateProperty", ex);
                throw;
            }
        }

        public async Task<bool> IsVelvodexPhonePinUnique(int? userId, string velvodexPhonePin)
        {
            try
            {
                // ValidateProperty already logs its own failures, so a failure here is logged
                // twice, once in each layer, before it is rethrown to the caller.
                return await ValidateProperty(userId, velvodexPhonePin, "IsUniqueVelvodexPhonePin");
            }
            catch (Exception ex)
            {
                logger.Error("Cannot validate the Velvodex Phone PIN", ex);
                throw;
            }
        }

        public async Task<string> GetNextAvailableVelvodexPhonePin()
        {
            try
            {
                // Every PIN handed out here is 5 characters long. A PIN that reaches
                // IsVelvodexPhonePinUnique from elsewhere is not checked against this length in
                // this class.
                var response = await new VelvodexPhonePin(clientFactory).VelvodexPhonePin_GetAsync(new VelvodexPhonePin.VelvodexPhonePin_Get_Parameters()
                {
                    tenantId = tenantId,
                    pinLength = 5
                });

                return response.Value;
            }
            catch (Exception ex)
            {
                logger.Error("Could not retrieve the next available Velvodex Phone PIN", ex);
                throw;
            }
        }

        public async Task<IEnumerable<string>> GetUsersAdAsync(string suggestion)
        {
            // The suggestion is URL-encoded with HttpUtility.UrlEncode before it is placed in the
            // parameters. A null suggestion stays null.
            var response = await new UsersAD(clientFactory).UsersAD_GetAsync(new UsersAD.UsersAD_Get_Parameters()
            {
                tenantId = tenantId,
                suggestion = HttpUtility.UrlEncode(suggestion)
            });

            return response.Value;
        }

        public async Task<ClientSettingParameters> GetUserSwitchesById(int userId)
        {
            // Sends both userId and tenantId, and returns the switch settings as
            // ClientSettingParameters.
            var response = await new Switches(clientFactory).Switches_GetAsync(
                new Switches.Switches_Get_Parameters { userId = userId, tenantId = tenantId }
                );

            return response.Value;
        }

        public async Task<bool> UpdateUserSwitches(int userId, ClientSettingParameters user)
        {
            // updated starts as true and changes only in the catch block. Any failure from the PUT
            // is logged and reported as false instead of being thrown, unlike the other update
            // methods in this class.
            bool updated = true;

            try
            {
                await new Switches(clientFactory).Switches_PutAsync(new Switches.Switches_Put_Parameters
                    {
                        tenantId = tenantId,
                        userId = userId,
                        model = user
                    });
            }
            catch (Exception ex)
            {
                logger.Error("UpdateUserSwitches", ex);
                updated = false;
            }

            return updated;
        }
        #endregion

        #region ForwardCalls
        public async Task<ForwardingConfiguration> GetUserCallForwardingById(int userId)
        {
            // Fully qualified because the ForwardingConfiguration alias names the model. The
            // request is scoped by userId only.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.users.ForwardingConfiguration(clientFactory).ForwardingConfiguration_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.users.ForwardingConfiguration.ForwardingConfiguration_Get_Parameters { userId = userId }
                );

            return response.Value;
        }

        public async Task UpdateUserCallForwarding(int userId, ForwardingConfiguration model)
        {
            // The model is sent as forwardings for that user. Nothing is returned, so errors
            // surface only as exceptions.
            await new IpPbx.UC.ManagementAPI.Client.Requests.users.ForwardingConfiguration(clientFactory).ForwardingConfiguration_PutAsync(new IpPbx.UC.ManagementAPI.Client.Requests.users.ForwardingConfiguration.ForwardingConfiguration_Put_Parameters()
            {
                userId = userId,
                forwardings = model
            });
        }
        #endregion

        #region Voicemail
        public async Task<VoicemailAnnouncementSettings> GetUserVoicemailAnnouncementSettingsById(int userId)
        {
            // Reads the voicemail announcement settings by userId only, without tenantId.
            var response = await new Voicemail(clientFactory).Voicemail_GetAsync(
                new Voicemail.Voicemail_Get_Parameters { userId = userId }
                );

            return response.Value;
        }

        public async Task UpdateUserVoicemailAnnouncementSettings(int userId, VoicemailAnnouncementSettings model)
        {
            // Writes the settings back by userId only. Nothing is returned.
            await new Voicemail(clientFactory).Voicemail_PutAsync(new Voicemail.Voicemail_Put_Parameters()
            {
                userId = userId,
                voicemailAnnouncementSettings = model
            });
        }

        public async Task<FileResponse> GetVoicemailFileById(int userId, string fileId)
        {
            // fileId is passed through unchanged, and the FileResponse from the client is returned
            // as is.
            var response = await new VoicemailFile(clientFactory).VoicemailFile_GetAsync(new VoicemailFile.VoicemailFile_Get_Parameters
            {
                userId = userId,
                fileId = fileId
            });

            return response.Value;
        }


        public async Task<string> UploadNewVoicemail(
            int userId,
            bool? mustOverwrite,
            VoicemailFileInfo fileInfo,
            Stream voicemailContent
            )
        {
            // The stream goes out as part1 alongside fileInfo, and a null mustOverwrite is sent as
            // is. The stream is not disposed here, so the caller still owns it. The returned
            // string is response.Value unchanged.
            var response = await new VoicemailFile(clientFactory).VoicemailFile_PostAsync(new VoicemailFile.VoicemailFile_Post_Parameters
            {
                userId = userId,
                mustOverwrite = mustOverwrite,
                fileInfo = fileInfo,
                part1 = voicemailContent
            });

            return response.Value;
        }

        public async Task<object> RemoveVoicemail(int userId, string fileId)
        {
            // Returns whatever object the delete call yields in response.Value, without inspecting
            // it.
            var response = await new VoicemailFile(clientFactory).VoicemailFile_DeleteAsync(new VoicemailFile.VoicemailFile_Delete_Parameters
            {
                userId = userId,
                fileId = fileId
            });

            return response.Value;
        }
        #endregion

        #region RemoteInquiry
        public async Task<bool> IsRemoteInquiryPinValid(int userId, string remoteInquiryPin)
        {
            // Sends the PIN with the userId and returns the server's bool verdict directly. There
            // is no local format or length check.
            var response = await new RemoteInquiryPinValidation(clientFactory).RemoteInquiryPinValidation_GetAsync(new RemoteInquiryPinValidation.RemoteInquiryPinValidation_Get_Parameters
            {
                userId = userId,
                pin = remoteInquiryPin
            });

            return response.Value;
        }
        #endregion

        #region Media
        public async Task<UserHomeScreenInfo> GetUserHomeScreenInfo(int userId)
        {
            // Only userId is sent, and the home screen info is returned as received.
            var response = await new UserHome(clientFactory).UserHome_GetAsync(new UserHome.UserHome_Get_Parameters
            {
                userId = userId,
            });

            return response.Value;
        }
        #endregion

        public async Task<User> GetFullUserInformation(int userId)
        {
            // Returns the same User type as GetUserById but through a userId-only endpoint, so no
            // tenantId is sent.
            var response = await new FullUserInformation(clientFactory).FullUserInformation_GetAsync(new FullUserInformation.FullUserInformation_Get_Parameters
            {
                userId = userId,
            });

            return response.Value;
        }


        public async Task SetEncryptionTypeForReadOnlyUser(int userId, int mediaTypeEncryption)
        {
            // The integer encryption type is forwarded unchanged. No range check is made here.
            await new MediaTypeEncryption(clientFactory).MediaTypeEncryption_PutAsync(new MediaTypeEncryption.MediaTypeEncryption_Put_Parameters()
            {
                userId = userId,
                mediaTypeEncryption = mediaTypeEncryption
            });
        }


        public async Task<VelvodexPhoneCredentials> GetVelvodexPhoneCredentials(int userId)
        {
            // Fully qualified because the VelvodexPhoneCredentials alias names the TenantDomain
            // model. The request is scoped by userId only.
            var response = await new IpPbx.UC.ManagementAPI.Client.Requests.users.VelvodexPhoneCredentials(clientFactory).VelvodexPhoneCredentials_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.users.VelvodexPhoneCredentials.VelvodexPhoneCredentials_Get_Parameters() { userId = userId }
                );

            return response.Value;
        }

        public async Task SetVelvodexPhoneCredentials(int userId, VelvodexPhoneCredentials credentials)
        {
            // Posts the given credentials for the user. Nothing is returned, so errors surface
            // only as exceptions.
            await new IpPbx.UC.ManagementAPI.Client.Requests.users.VelvodexPhoneCredentials(clientFactory).VelvodexPhoneCredentials_PostAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.users.VelvodexPhoneCredentials.VelvodexPhoneCredentials_Post_Parameters()
                {
                    userId = userId,
                    credentials = credentials
                }
                );
        }  
    }
}
