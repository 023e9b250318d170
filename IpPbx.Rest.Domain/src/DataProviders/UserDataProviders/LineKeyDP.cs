using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;
using TorveRia.WSPhoneClientFacade;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Provides CRUD methods for the LineKey resource. Handles operations both for the line key confiugration itself,
    /// as well as his related user number mapping records/operations.
    /// </summary>
    internal class LineKeyDP : DataProvider, ILineKeyDP
    {
        public LineKeyDP(DataProviderContext dpc) : base(dpc) { }

        /// <summary>
        /// Returns the user lines keys data.
        /// </summary>
        /// <param name="userId">the ID of the user for which the line keys should be retrieved</param>
        /// <returns>the user line keys</returns>
        public DomainList<LineKeyConfiguration> GetUserLineKeysConfiguration(int userId)
        {
            using (var blobUser = libManager.GetPhoneClientFacade().GetBlobUserSettings(userId))
            {
                // Line keys are numbered from 1, and the page size is the user's maximum line key
                // count.
                return new DomainList<LineKeyConfiguration>(blobUser.GetLineKeys(), 1, blobUser.MaxLineKeysCount, DetermineRouteForVersion("user/linekey"), UrlHelper);
            }
        }

        /// <summary>
        /// Returns the user line key with the specified index if exists otherwise throw not found exception.
        /// </summary>
        /// <param name="userId">the ID of the user to which the line keys belongs</param>
        /// <param name="index">the index of the user line key</param>
        /// <returns>the user line key</returns>
        public LineKeyConfiguration GetUserLineKeyConfiguration(int userId, int index)
        {
            using (var blobUser = libManager.GetPhoneClientFacade().GetBlobUserSettings(userId))
            {
                // The index is compared with the key's Index property, not with its position in
                // the list, so gaps in the numbering are possible.
                var matchingKey = blobUser.GetLineKeys().FirstOrDefault(key => key.Index == index);

                if (matchingKey == null)
                {
                    throw new NotFoundException($"Line key with index {index} not found for user {userId}.");
                }

                return matchingKey;
            }
        }

        /// <summary>
        /// Updates the LineKey configuration.
        /// </summary>
        /// <param name="userId">the ID of the user to which the lens keys belongs</param>
        /// <param name="lineKeyConfiguration">the new line key configuration</param>
        public void PutUserLineKeyConfiguration(int userId, LineKeyConfiguration lineKeyConfiguration)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            using (var blobUser = phoneClientFacade.GetBlobUserSettings(userId))
            {
                var existedKeys = blobUser.GetLineKeys();

                // Only one line key may be the default, so setting a new default clears the flag
                // on every stored key first.
                if (lineKeyConfiguration.IsDefault)
                {
                    foreach (var key in existedKeys)
                    {
                        key.IsDefault = false;
                    }
                }

                // The key with a matching index is replaced and every other key is kept as it is;
                // if no stored key has that index, nothing changes apart from any cleared default
                // flags.
                var keys = existedKeys.Select(key => key.Index == lineKeyConfiguration.Index ? lineKeyConfiguration : key).ToArray();
                blobUser.SetLineKeys(keys);

                // Changes made to the settings object exist only in memory until the blob is
                // written back here.
                phoneClientFacade.SetUserConfigData(userId, blobUser.GetBlob());
            }
        }

        /// <summary>
        /// Updates the LineKeys configuration.
        /// </summary>
        /// <param name="userId">the ID of the user to which the line keys belongs</param>
        /// <param name="lineKeysConfiguration">the new line key configuration</param>
        public void PutUserLineKeysConfiguration(int userId, IEnumerable<LineKeyConfiguration> lineKeysConfiguration)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            // Both the internal and the public numbers of the user's user and group mappings count
            // as numbers the user is allowed to place on a line key.
            var userMappings = libManager.GetPhoneClientFacade().GetUserAndGroupMappings(userId).Cast<UserNumberMappingViewEntry>();

            var mappingNumbers = new List<string>();
            foreach (var mapping in userMappings)
            {
                if (mapping.InternalNumber != null)
                {
                    mappingNumbers.Add(mapping.InternalNumber);
                }
                if (mapping.PublicNumber != null)
                {
                    mappingNumbers.Add(mapping.PublicNumber);
                }
            }

            using (var blobUser = phoneClientFacade.GetBlobUserSettings(userId))
            {
                var lineKeys = lineKeysConfiguration.ToList();
                var defaultLineKeys = new List<LineKeyConfiguration>();

                foreach (var key in lineKeys)
                {
                    // A key is accepted only if its outgoing number belongs to the user and its
                    // incoming number is either empty or also belongs to the user; a null incoming
                    // number is not treated as empty.
                    if (mappingNumbers.Contains(key.ExtensionOutgoing) && (key.ExtensionsIncomming == string.Empty || mappingNumbers.Contains(key.ExtensionsIncomming)))
                    {
                        defaultLineKeys.Add(key);
                    }
                    else
                    {
                        // Keys that fail the check are not rejected; they are replaced by the
                        // default key for the same index, so the number of keys stays the same as
                        // the number submitted.
                        var defaultKey = blobUser.FromLineKeyBlob(null, key.Index);
                        defaultLineKeys.Add(defaultKey);
                    }
                }

                // The whole key list is replaced, so stored keys whose index was not submitted are
                // dropped.
                blobUser.SetLineKeys(defaultLineKeys.ToArray());

                phoneClientFacade.SetUserConfigData(userId, blobUser.GetBlob());
            }
        }
    }
}
