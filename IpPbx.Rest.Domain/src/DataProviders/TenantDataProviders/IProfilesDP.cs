/*
 * Declares admin and feature profile reads, plus listing and assigning the users of a feature
 * profile by int IDs.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IProfilesDP
    {
        DomainList<AdminProfileInfo> GetAdminProfileEntries();

        IEnumerable<TenantFeatureProfile> GetFeatureProfiles();

        List<int> GetUsersWithFeatureProfile(int featureProfileId);

        /// <summary>
        /// Assigns a list of user IDs to one feature profile and reports the outcome as one bool.
        /// </summary>
        bool AssignUsersToFeatureProfile(int featureProfileId, List<int> userIds);

        AdministrationProfile GetAdministrationProfileById(int profileId);
    }
}
