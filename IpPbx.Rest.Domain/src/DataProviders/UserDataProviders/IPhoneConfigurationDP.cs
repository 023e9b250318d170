/*
 * Declares the data-provider contract for reading a user's DCF phone configuration, optionally as
 * a copy source, and for adding, updating or deleting that user's key modules.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IPhoneConfigurationDP
    {
        UserDcfPhoneConfiguration GetPhoneConfiguration(UserDcfPhoneUniqueId phoneId);
        /// <summary>
        /// Takes two phone ids: the phone being configured and the phone given as
        /// copyConfigFromPhoneId.
        /// </summary>
        UserDcfPhoneConfiguration GetPhoneConfigurationForCopy(
            UserDcfPhoneUniqueId phoneId, 
            UserDcfPhoneUniqueId copyConfigFromPhoneId);

        void UpdateKeysModuleConfiguration(int userId, UserDcfModuleConfiguration moduleConfig);
        void AddKeyModule(int userId, DcfModuleUpdateParameters dcfModuleParams);
        void DeleteKeyModule(int userId, string macAddress, int keyModule);
    }

}
