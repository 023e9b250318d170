/*
 * Converts phone key settings between the DCF facade and the REST key type. Reads wrap each facade
 * key in a UserDcfPhoneKey, and writes convert every key back before sending the whole set with
 * the MAC address. Deletes reach the facade by module and index.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class PhoneKeysDP : DataProvider, IPhoneKeysDP
    {
        #region Constructors and Destructors

        public PhoneKeysDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The user id is not used for the lookup; keys are fetched by hardware id alone.
        /// </summary>
        public IEnumerable<UserDcfPhoneKey> GetPhoneKeys(int userId, string hardwareId)
        {
            // The list is materialized, so callers can enumerate it more than once without calling
            // the facade again.
            return
                DcfFacade.GetPhoneKeyConfigurationByMacAddress(hardwareId)
                    .Select(key => new UserDcfPhoneKey(key))
                    .ToList();
        }

        public void PutPhoneKeys(int userId, UserDcfPhoneKeysConfiguration keyConfiguration)
        {
            // This conversion is deferred, so each key is converted only when the sequence is
            // enumerated.
            var configurations =
                keyConfiguration.Keys.Select(x => x.ToIpPbxConfigurationModelEntitiesUserDcfPhoneKey());

            DcfFacade.PutPhoneKeyConfiguration(userId, keyConfiguration.MacAddress, configurations);
        }

        /// <summary>
        /// Looks the key up first so that a missing key/module pair raises NotFoundException
        /// instead of reaching the facade delete.
        /// </summary>
        public void DeletePhoneKey(int userId, string hardwareId, int keyIndex, int keyModule)
        {
            // Index alone does not identify a key, because the phone and each expansion module
            // number their keys separately, so both must match.
            UserDcfPhoneKey phoneKey =
                GetPhoneKeys(userId, hardwareId).FirstOrDefault(key => key.KeyIndex == keyIndex && key.KeyModule == keyModule);

            if (phoneKey == null)
            {
                throw new NotFoundException("Key not found");
            }

            DeletePhoneKey(userId, hardwareId, phoneKey);
        }

        public void DeletePhoneKey(int userId, string hardwareId, UserDcfPhoneKey key)
        {
            // Only the key's module and index are passed on, and its other fields are ignored.
            DcfFacade.DeletePhoneKey(userId, hardwareId, key.KeyModule, key.KeyIndex);
        }

        public ICollection<IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId)
        {
            return DcfFacade.GetPhoneKeyFunctions(culture, phoneId);
        }
        #endregion
    }
}
