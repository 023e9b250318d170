// Stand-in for the configuration server: the licence activation it asks its licence server for,
// answered in the licence server's place (a member of the AdminService handler in Services.cs).
// There is no licence server here: the installation is never licensed, every activation is refused and
// the connection test fails; the never-licensed installation has no licence alerts (no licence expires or falls short);
// it holds no licence document, licence or activation key, and the feature profiles stored (none at start).
// Assigning users to a feature profile or an add-on feature (licences) is refused likewise; the
// users holding them are read from the store.
using System.Linq;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    [Serves(typeof(TorveRia.WSFeatureProfile.IFeatureProfileEnum))]
    public partial class AdminService
    {
        /// <summary>The feature profiles (the licences' profiles) stored; none unless a test stores some.</summary>
        public TorveRia.WSFeatureProfile.TFeatureProfileEnum getEnum()
        {
            return new TorveRia.WSFeatureProfile.TFeatureProfileEnum
            {
                FeatureProfileEntries = m_Store.Item("CDS/FeatureProfiles", new System.Collections.Generic.List<TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry>()).ToArray(),
                FeatureProfileDeletedEntries = new TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry[0],
            };
        }

        /// <summary>Not licensed, not in evaluation, not activated.</summary>
        public LicenseActivationStatus GetActivationStatus() { return new LicenseActivationStatus(); }

        /// <summary>Refused, whatever the kind of activation.</summary>
        public bool SendActivationRequest(ActivationType type) { return false; }

        /// <summary>No licence server can be reached.</summary>
        public bool TestLicenseServerConnection() { return false; }

        /// <summary>No licence alerts: no licence was ever had, so none expires or falls short.</summary>
        public LicenseAlertInfo[] GetLicenseAlerts() { return new LicenseAlertInfo[0]; }

        /// <summary>No licence document: the server's type, no serial number, no licensed date and no feature licences.</summary>
        public LicenseInfoCollections GetLicenseInfo()
        {
            return new LicenseInfoCollections { ServerType = ((ServerLicenseType)m_Store.ServerType).ToString(), ProfileLicenses = new ProfileLicenseInfo[0], TenantFeatureLicenses = new FeatureLicenseInfo[0], UserAddOnFeatureLicenses = new FeatureLicenseInfo[0] };
        }

        /// <summary>Nothing purchased or subscribed, so no licence is in use.</summary>
        public Usage[] GetLicenseUsageList() { return new Usage[0]; }

        /// <summary>No licences registered.</summary>
        public int GetAllLicenseInfos(out TSCl4LicenseInfo[] LicenseInfos) { LicenseInfos = new TSCl4LicenseInfo[0]; return 0; }

        /// <summary>The stored users whose feature profile this is.</summary>
        public int[] GetUsersWithFeatureProfile(int featureProfileId)
        {
            return m_Store.Users.Where(u => u.m_FeatureProfileID == featureProfileId).Select(u => u.m_UserID).ToArray();
        }

        /// <summary>Refused: no licence for the profile.</summary>
        public bool AssignUsersToFeatureProfile(int featureProfileId, int[] userIds) { return false; }

        /// <summary>No activation key has been made (the stand-in makes none).</summary>
        public string GetActivationKey() { return string.Empty; }
    }

    public partial class UserService
    {
        /// <summary>The users holding the add-on feature, as stored (none: no licence lets one be assigned).</summary>
        public int[] GetUsersWithAddOnFeature(System.Guid featureId)
        {
            return m_Store.Item("CDS/AddOnFeatureUsers/" + featureId, new int[0]);
        }

        /// <summary>Refused: no licence for the add-on feature.</summary>
        public bool AssignAddOnFeatureToUsers(System.Guid featureId, int[] userIds) { return false; }
    }
}
