/*
 * Reads and writes a user's call settings through the library manager's phone client facade and
 * its user and global config enumerations. The signaling flags live in two stores: the phone
 * client configuration view holds suppress-own-number and second-call as short 0/1 values, and the
 * blob user settings hold transfer-on-hook. Writes update both stores, in that order. Codec filter
 * settings are read from the user entry together with the global defaults. On write, one of three
 * helpers fills the user entry, which is then committed with Update, and the enumeration is
 * cleared. The media encryption type is passed to the facade as a plain int.
 */
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Users;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class CallConfigurationDP : DataProvider, ICallConfigurationDP
    {
        public CallConfigurationDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        /// <summary>
        /// Any nonzero short counts as true, so a bSuppressOwnNumber of 1 gives
        /// IsOwnNumberSuppressed true. The blob settings object is disposed when the using block
        /// ends, after TransferOnHookOn has been copied out.
        /// </summary>
        public CallSignaling GetCallSignaling(int userId)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            var phoneClientViewConfig = phoneClientFacade.GetPhoneClientConfigurationView(userId);

            using (var userSettings = phoneClientFacade.GetBlobUserSettings(userId))
            {
                return new CallSignaling()
                {
                    IsOwnNumberSuppressed = phoneClientViewConfig.bSuppressOwnNumber != 0,
                    IsSecondCallEnabled = phoneClientViewConfig.bSecondaryCallEnabled != 0,
                    TransferOnHookOn = userSettings.TransferOnHookOn
                };
            }
        }

        public CallConfiguration GetCallConfiguration(int userId)
        {
            // The conversion of the configuration view into a CallConfiguration is left to
            // UserInfoDP.GetCallConfiguration.
            return UserInfoDP.GetCallConfiguration(libManager.GetPhoneClientFacade().GetPhoneClientConfigurationView(userId));
        }

        /// <summary>
        /// Copies the three fields from GetCallSignaling, so it reads the same two stores and makes
        /// the same facade calls.
        /// </summary>
        public CallProperties GetCallProperties(int userId)
        {
            var callSignaling = GetCallSignaling(userId);
            return new CallProperties
            {
                IsOwnNumberSuppressed = callSignaling.IsOwnNumberSuppressed,
                IsSecondCallEnabled = callSignaling.IsSecondCallEnabled,
                TransferOnHookOn = callSignaling.TransferOnHookOn
            };
        }

        public void SetCallSignaling(int userId, CallSignaling callSignaling)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            // Comparing with true turns every value other than true into 0.
            var userEntry = new TorveRia.Proxies.PhoneClient.UserEntry()
            {
                bSuppressOwnNumber = (short)(callSignaling.IsOwnNumberSuppressed == true ? 1 : 0),
                bSecondaryCallEnabled = (short)(callSignaling.IsSecondCallEnabled == true ? 1 : 0)
            };
            // The phone client flags are written first. If UpdateUser throws, TransferOnHookOn is
            // not written.
            phoneClientFacade.UpdateUser(userId, userEntry);

            // The blob settings are fetched fresh and only TransferOnHookOn is changed. The whole
            // object is then passed back to UpdateUserSettings, so its other values go back as
            // they were read.
            using (var blobUserSettings = phoneClientFacade.GetBlobUserSettings(userId))
            {
                blobUserSettings.TransferOnHookOn = callSignaling.TransferOnHookOn;
                phoneClientFacade.UpdateUserSettings(userId, blobUserSettings);
            }
        }

        /// <summary>
        /// Two user fields are stored with the opposite sense. AllowTheCodecsFilter is the negation
        /// of CodecTransparent, and ProhibitT38Reinvite is the negation of SupportsFaxmethod3. The
        /// global defaults are attached in DefaultCodecFilterSettings so the caller gets both sets
        /// in one result.
        /// </summary>
        public UserCodecFilterSettings GetUserCodecFilterSettings(int userId)
        {
            var userEntry = libManager.GetUserEnum().GetUserEntry(userId, false);
            var globalConfigEntry = libManager.GetGlobalConfigEnum().GetGlobalConfigReadOnlyEntry();

            var userCodecFilterSettings = new UserCodecFilterSettings()
            {
                UseDefaultCodecFilter = userEntry.UseServerDefaultCodecs,
                AllowTheCodecsFilter = !userEntry.CodecTransparent,
                CodecG722 = userEntry.CodecG722,
                CodecG711A = userEntry.CodecG711_A_law,
                CodecG711Mu = userEntry.CodecG711,
                CodecG729 = userEntry.CodecG729,
                CodecT38 = userEntry.CodecT38,
                RemoveT38FromInitialInvite = userEntry.NoSupportOfInitialInvitesWithG711AndT38,
                ProhibitT38Reinvite = !userEntry.SupportsFaxmethod3,

                DefaultCodecFilterSettings = new DefaultCodecFilterSettings()
                {
                    AllowTheCodecsFilter = !globalConfigEntry.Default_CodecTransparentMode,
                    CodecG722 = globalConfigEntry.Default_CodecG722,
                    CodecG711A = globalConfigEntry.Default_CodecG711_A_law,
                    CodecG711Mu = globalConfigEntry.Default_CodecG711,
                    CodecG729 = globalConfigEntry.Default_CodecG729,
                    CodecT38 = globalConfigEntry.Default_CodecT38
                }
            };
            return userCodecFilterSettings;
        }

        /// <summary>
        /// UseDefaultCodecFilter is checked first. When it is true, AllowTheCodecsFilter and the
        /// caller's codec flags are ignored and the global defaults are copied into the entry.
        /// Otherwise AllowTheCodecsFilter true applies the caller's codec choices, and false turns
        /// on every codec in transparent mode. Whichever case applies, UseDefaultCodecFilter itself
        /// is stored.
        /// </summary>
        public void SetUserCodecFilterSettings(int userId, UserCodecFilterSettings userCodecFilterSettings)
        {
            var userEnum = libManager.GetUserEnum();
            var userEntry = userEnum.GetUserEntry(userId, true);

            userEntry.UseServerDefaultCodecs = userCodecFilterSettings.UseDefaultCodecFilter;
            if (userCodecFilterSettings.UseDefaultCodecFilter)
            {
                SetServerCodecFilterValues(userEntry);
            }
            else if (userCodecFilterSettings.AllowTheCodecsFilter)
            {
                SetUserSelectedCodecFilterValues(userCodecFilterSettings, userEntry);
            }
            else
            {
                SetDefaultCodecFilterValues(userEntry);
            }

            // Every change made above reaches the store only through this Update call. The
            // enumeration is cleared afterwards.
            userEntry.Update(true);
            userEnum.Clear();
        }

        /// <summary>
        /// Example: if the global config has Default_CodecTransparentMode false and
        /// Default_CodecG729 false, the user entry gets CodecTransparent false and CodecG729 false.
        /// The two T38 flags are set to fixed values, because no global value is read for them.
        /// </summary>
        private void SetServerCodecFilterValues(UserEntry userEntry)
        {
            var globalConfigEnum = libManager.GetGlobalConfigEnum();
            var globalConfigEntry = globalConfigEnum.GetGlobalConfigReadOnlyEntry();

            // Copies the global transparent mode as is. SetUserSelectedCodecFilterValues
            // writes false for a filtering user.
            userEntry.CodecTransparent = globalConfigEntry.Default_CodecTransparentMode;
            userEntry.CodecG722 = globalConfigEntry.Default_CodecG722;
            userEntry.CodecG711 = globalConfigEntry.Default_CodecG711;
            userEntry.CodecG711_A_law = globalConfigEntry.Default_CodecG711_A_law;
            userEntry.CodecG729 = globalConfigEntry.Default_CodecG729;
            userEntry.CodecT38 = globalConfigEntry.Default_CodecT38;
            userEntry.NoSupportOfInitialInvitesWithG711AndT38 = false;
            userEntry.SupportsFaxmethod3 = true;
        }

        /// <summary>
        /// Static because it uses only its arguments. It reverses the inversions in
        /// GetUserCodecFilterSettings, so a settings object that is read and then written back
        /// keeps the same values.
        /// </summary>
        private static void SetUserSelectedCodecFilterValues(UserCodecFilterSettings userCodecFilterSettings, UserEntry userEntry)
        {
            userEntry.CodecG722 = userCodecFilterSettings.CodecG722;
            userEntry.CodecG711 = userCodecFilterSettings.CodecG711Mu;
            userEntry.CodecG711_A_law = userCodecFilterSettings.CodecG711A;
            userEntry.CodecG729 = userCodecFilterSettings.CodecG729;
            userEntry.CodecT38 = userCodecFilterSettings.CodecT38;
            userEntry.CodecTransparent = false;
            userEntry.NoSupportOfInitialInvitesWithG711AndT38 = userCodecFilterSettings.RemoveT38FromInitialInvite;
            userEntry.SupportsFaxmethod3 = !userCodecFilterSettings.ProhibitT38Reinvite;
        }

        /// <summary>
        /// Turns on every codec and sets CodecTransparent to true. GetUserCodecFilterSettings will
        /// then report AllowTheCodecsFilter as false.
        /// </summary>
        private void SetDefaultCodecFilterValues(UserEntry userEntry)
        {
            userEntry.CodecG722 = true;
            userEntry.CodecG711 = true;
            userEntry.CodecG711_A_law = true;
            userEntry.CodecG729 = true;
            userEntry.CodecT38 = true;
            userEntry.CodecTransparent = true;
            userEntry.NoSupportOfInitialInvitesWithG711AndT38 = false;
            userEntry.SupportsFaxmethod3 = true;
        }

        /// <summary>
        /// The int is returned exactly as the facade reports it and is not mapped to any enum here.
        /// </summary>
        public int GetMediaTypeEncryption(int userId)
        {
            return libManager.GetPhoneClientFacade().GetDefaultMediaEncryptionType(userId);
        }

        public void SetMediaTypeEncryption(int userId, int mediaTypeEncryption)
        {
            libManager.GetPhoneClientFacade().SetDefaultMediaEncryptionType(userId, mediaTypeEncryption);
        }
    }
}
