/*
 * Maps a user's phone login settings between the stored user data and VelvodexPhoneCredentials.
 * Reads go through the phone client configuration view, while writes load the user entry from the
 * user enumeration, change it and save it, turning a database error on save into a duplicate MAC
 * address report.
 */
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.PhoneClient;
using TorveRia.Proxies.Users;
using TorroTia.Exceptions;
using NotFoundException = IpPbx.Rest.Domain.Infrastructure.NotFoundException;
using CodecUserPreferenceModeType = TorveRia.Proxies.Users.CodecUserPreferenceModeType;
using UserEntry = TorveRia.Proxies.Users.UserEntry;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class VelvodexPhoneDP : DataProvider, IVelvodexPhoneDP
    {
        public VelvodexPhoneDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public VelvodexPhoneCredentials GetVelvodexPhoneCredentials(int userId)
        {
            PhoneClientViewEntry phoneClientViewEntry = GetPhoneClientConfig(userId);
            return new VelvodexPhoneCredentials
            {
                AllowVelvodexPhoneLogin = !string.IsNullOrWhiteSpace(phoneClientViewEntry.ObleRoPin),
                AutomaticLogonEnabled = phoneClientViewEntry.bAutoLogin,
                VelvodexPhonePin = phoneClientViewEntry.ObleRoPin,
                VelvodexPhoneMacAddress = phoneClientViewEntry.AutoLoginPhone,
                VoiceCodecQuality = (CodecUserPreferenceModeType)phoneClientViewEntry.CodecPreferenceMode
            };
        }

        public void EditVelvodexPhoneCredentials(int userId, VelvodexPhoneCredentials velvodexPhoneCredentials)
        {
            UserEnum userEnum = libManager.GetUserEnum();
            UserEntry userEntry = userEnum.GetUserEntry(userId, true);
            // Disallowing login clears the stored PIN to null whatever PIN was sent, while
            // allowing it stores the sent PIN as is.
            if (velvodexPhoneCredentials.AllowVelvodexPhoneLogin) userEntry.ObleRoPin = velvodexPhoneCredentials.VelvodexPhonePin;
            else userEntry.SetObleRoPinNull();
            userEntry.AutoLogin = velvodexPhoneCredentials.AutomaticLogonEnabled;
            userEntry.CodecPreferenceMode = velvodexPhoneCredentials.VoiceCodecQuality;
            // A null MAC address clears the automatic login phone.
            if (velvodexPhoneCredentials.VelvodexPhoneMacAddress == null) userEntry.SetAutoLoginPhoneNull();
            else userEntry.AutoLoginPhone = velvodexPhoneCredentials.VelvodexPhoneMacAddress;

            try
            {
                userEntry.Update(true);
            }
            catch (System.Exception getException)
            {
                // Exact type match: every UserDbException is reported as a non-unique MAC, while
                // its subclasses and any other exception are rethrown with their stack kept.
                if (getException.GetType() == typeof(UserDbException))
                {
                    throw new Infrastructure.DuplicateException($"Mac Address {velvodexPhoneCredentials.VelvodexPhoneMacAddress} is not unique.");
                }

                throw;
            }
            // Runs only after a successful save.
            userEnum.Clear();
        }

        private PhoneClientViewEntry GetPhoneClientConfig(int userId)
        {
            PhoneClientFacade phoneClientFacade = libManager.GetPhoneClientFacade();
            try
            {
                return phoneClientFacade.GetPhoneClientConfigurationView(userId);
            }
            catch (SSystemException)
            {
                throw new NotFoundException("User not found.");
            }
        }
    }
}
