using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Key access for hardware phones that support DirectoryUI v3; keys are addressed by user and
    /// hardware id.
    /// </summary>
    public interface IPhoneKeysDP
    {
        /// <summary>
        /// Gets keys defined for hardware phone supporting DirectoryUI v3
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="hardwareId"></param>
        /// <returns></returns>
        IEnumerable<UserDcfPhoneKey> GetPhoneKeys(int userId, string hardwareId);

        /// <summary>
        /// Defined keys for selected hardware phone supporting directory UI v3
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyConfiguration"></param>
        void PutPhoneKeys(int userId, UserDcfPhoneKeysConfiguration keyConfiguration);

        /// <summary>
        /// Deletes single key in selected hardware phone. Throws exception if this key doesn't exists.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="hardwareId"></param>
        /// <param name="keyIndex"></param>
        /// <param name="keyModule"></param>
        void DeletePhoneKey(int userId, string hardwareId, int keyIndex, int keyModule);

        /// <inheritdoc cref="DeletePhoneKey(int, string, int, int)"/>
        void DeletePhoneKey(int userId, string hardwareId, UserDcfPhoneKey key);

        ICollection<IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId);
    }
}
