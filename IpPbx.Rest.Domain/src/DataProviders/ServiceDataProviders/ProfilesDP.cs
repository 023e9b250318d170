/*
 * Exposes administration profiles, and the users that hold them, as REST domain objects read
 * through the admin facade and the user enumeration from libManager. Single-item lookups throw
 * NotFoundException when the id is absent. List methods hand a LINQ projection to DomainList
 * together with page, pageSize, the adminprofiles route and UrlHelper. Every user mapped through
 * FromUserInfo calls GetAdministrationProfileById, so each user triggers another
 * GetAdminProfilesView call. Assignment writes the profile id onto the user entry and saves it
 * with Update(true).
 */
using System;
using System.Net.Http;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using TorveRia.Proxies.Users;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    class ProfilesDP:DataProvider,IProfilesDP
    {
        public ProfilesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public AdministrationProfile GetAdministrationProfileById(int profileId)
        {
            AdminProfilePrimaryCollection profiles = libManager.GetAdminFacade().GetAdminProfilesView();
            // The key is checked first so that a missing id raises NotFoundException instead of
            // depending on what GetObjectByPrimaryKey does with an unknown key.
            if (!profiles.ContainsObjectByPrimaryKey(profileId))
            {
                throw new NotFoundException("AdministrationProfile not found.");
            }
            AdminProfileEntry ap = profiles.GetObjectByPrimaryKey(profileId);
            // DisplayName falls back to Name when it is null or empty. For example, DisplayName ""
            // with Name "Ops" gives "Ops".
            return new AdministrationProfile()
            {
                AdminProfileId = ap.AdminProfileID,
                Description = ap.Description,
                DisplayName = String.IsNullOrEmpty(ap.DisplayName) ? ap.Name : ap.DisplayName,
                Name = ap.Name,
                RequiredSecurityLevel = ap.RequiredSecurityLevel,
                Url = UrlHelper.Link(DetermineRouteForVersion("serviceProvider/adminprofiles"),new { id = ap.AdminProfileID })
            };
        }

        public DomainList<AdministrationProfile> GetAdministrationProfiles(int page, int pageSize)
        {
            // The whole profile view is projected. Paging is left to DomainList through page and
            // pageSize, and each item's Url uses the same route with its own id.
            return new DomainList<AdministrationProfile>(
            (from ap in libManager.GetAdminFacade().GetAdminProfilesView().Cast<AdminProfileEntry>()
             select new AdministrationProfile()
             {
                 AdminProfileId = ap.AdminProfileID,
                 Description = ap.Description,
                 DisplayName = String.IsNullOrEmpty(ap.DisplayName) ? ap.Name : ap.DisplayName,
                 Name = ap.Name,
                 RequiredSecurityLevel = ap.RequiredSecurityLevel,
                 Url = UrlHelper.Link(DetermineRouteForVersion("serviceprovider/adminprofiles"), new { id = ap.AdminProfileID })
             }), page, pageSize, DetermineRouteForVersion("serviceprovider/adminprofiles"), UrlHelper);

        }

        public DomainList<UsersWithAdministrationProfile> GetUsersWithAdministrationProfile(int page, int pageSize)
        {
            // Only users returned by GetUserInfoFromAdministrators appear in the list, each mapped
            // through FromUserInfo.
            return new DomainList<UsersWithAdministrationProfile>(
            (from u in libManager.GetUserEnum().GetUserInfoFromAdministrators()
             select FromUserInfo(u)
            ), page, pageSize, DetermineRouteForVersion("serviceprovider/adminprofiles"), UrlHelper);
        }

       
        public UsersWithAdministrationProfile GetUserWithAdministrationProfileById(int userId)
        {
            // Searches the administrator list, not all users. A user who exists but is absent from
            // that list also gets null here and therefore the exception.
            UserInfo ui = (from u in libManager.GetUserEnum().GetUserInfoFromAdministrators()
                          where u.UserId == userId
                          select u).FirstOrDefault();
            if (ui == null)
            {
                throw new NotFoundException("User has no elevated administration rights or was not found.");
            }
            return FromUserInfo(ui);
           
        }

        /// <summary>
        /// If userInfo.AdminProfileId is not in the profile view, GetAdministrationProfileById
        /// throws NotFoundException, and that exception ends both user lookups.
        /// </summary>
        private UsersWithAdministrationProfile FromUserInfo(UserInfo userInfo)
        {
            return new UsersWithAdministrationProfile()
            {
                AdministrationProfile = GetAdministrationProfileById(userInfo.AdminProfileId),
                Name = userInfo.Name,
                UserId = userInfo.UserId,
                Url = GetRouteForVersion("serviceprovider/adminprofiles/user/get", new { userId = userInfo.UserId })

            };
        }

        public void AssignAdministrationProfileToUser(int profileId, int userId)
        {
            UserEnum users = libManager.GetUserEnum();
            // After filtering by id, an empty PrimaryCollection means no user has that id, so only
            // element 0 is read and changed below.
            users.ExecuteIDFilter(userId);
            if (users.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("User not found.");
            }
            UserEntry u = users.PrimaryCollection[0];
            u.AdminProfileID = profileId;
            u.Update(true);
        }
    }
}
