/*
 * Reads a tenant's administration and feature profiles. Admin profiles come from the admin
 * facade's profile view, which is used both for the list (with hidden profiles removed) and for
 * the lookup of a single profile by primary key. Feature profiles come from the library manager's
 * enumeration and are marked with whether they are the global default, with a link added to each.
 * Assigning users to a feature profile and listing its users are passed straight to a new
 * feature-profile enumeration.
 */
#region Using directives

using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.FeatureProfiles;


#endregion

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Provides data from Profiles source to <see cref="ProfilesBL"/> service.
    /// </summary>
    class ProfilesDP : DataProvider, IProfilesDP
    {
        public ProfilesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        /// <summary>
        /// Gets admin profile entries.
        /// </summary>
        /// <returns>An admin profile entry collection.</returns>
        public DomainList<AdminProfileInfo> GetAdminProfileEntries()
        {
            var adminProfiles = AdminFacade.GetAdminProfilesView();
            // Hidden profiles are excluded, and the projection is lazy.
            var adminProfileInfos = adminProfiles.Cast<AdminProfileEntry>().Where(profile => !profile.Hidden).Select(profile => profile.ToAdminProfileInfo());

            // Page 0 and size 50 are fixed, and the total row count is passed as null.
            return new DomainList<AdminProfileInfo>(
                adminProfileInfos,
                0,
                50,
                this.DetermineRouteForVersion("tenant/adminprofiles"),
                this.UrlHelper,
                null);
        }

        public IEnumerable<TenantFeatureProfile> GetFeatureProfiles()
        {
            var featureProfile = this.libManager.GetFeatureProfileEnum();
            featureProfile.ExecuteAllFilter(new TorveRia.Data.OrderByList());
            var defaultFeatureProfileId = this.libManager.GetGlobalConfigItems().DefaultFeatureProfileID;

            // The profile named exactly "Empty" is dropped. The default id is read once, but
            // conversion, the IsDefault flag and the Url are computed again each time the returned
            // sequence is enumerated.
            var featureProfiles = featureProfile.PrimaryCollection.Cast<FeatureProfileEntry>().Where(x => x.Name != "Empty").Select(
                f =>
                {
                    var tenantFeatureProfile = f.ToTenantFeatureProfile(this.libManager);
                    tenantFeatureProfile.IsDefault = f.FeatureProfileID == defaultFeatureProfileId;
                    tenantFeatureProfile.Url = this.UrlHelper.Link(DetermineRouteForVersion("tenant/featureprofiles"), new { id = f.FeatureProfileID });
                    return tenantFeatureProfile;
                });

            return featureProfiles;
        }

        public List<int> GetUsersWithFeatureProfile(int featureProfileId)
        {
            // A new enumeration is obtained per call, and its result is returned unchanged.
            return this.libManager.GetFeatureProfileEnum().GetUsersWithFeatureProfile(featureProfileId);
        }

        public bool AssignUsersToFeatureProfile(int featureProfileId, List<int> userIds)
        {
            // Returns the enumeration's own success flag.
            return this.libManager.GetFeatureProfileEnum().AssignUsersToFeatureProfile(featureProfileId, userIds);
        }

        public AdministrationProfile GetAdministrationProfileById(int profileId)
        {
            var adminProfiles = AdminFacade.GetAdminProfilesView();
            // Existence is checked first so that an unknown id becomes NotFoundException instead
            // of reaching GetObjectByPrimaryKey.
            if (!adminProfiles.ContainsObjectByPrimaryKey(profileId))
                throw new NotFoundException("AdministrationProfile not found.");

            var adminProfile = adminProfiles.GetObjectByPrimaryKey(profileId);

            var admProfile = new AdministrationProfile
                                 {
                                     AdminProfileId = adminProfile.AdminProfileID,
                                     Description = adminProfile.Description,
                                     DisplayName =
                                         string.IsNullOrEmpty(adminProfile.DisplayName)
                                             ? adminProfile.Name
                                             : adminProfile.DisplayName,
                                     Name = adminProfile.Name,
                                     RequiredSecurityLevel = adminProfile.RequiredSecurityLevel
                                 };

            return admProfile;
        }
    }
}
