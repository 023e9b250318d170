/*
 * Reads administration profiles and the users who hold them. Paged lists take page and pageSize,
 * single lookups take an id, and one call assigns a profile to a user without returning a result.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IProfilesDP
    {
        AdministrationProfile GetAdministrationProfileById(int profileId);
        DomainList<AdministrationProfile> GetAdministrationProfiles(int page, int pageSize);
        DomainList<UsersWithAdministrationProfile> GetUsersWithAdministrationProfile(int page, int pageSize);
        UsersWithAdministrationProfile GetUserWithAdministrationProfileById(int userId);
        void AssignAdministrationProfileToUser(int profileId, int userId);
    }
}
