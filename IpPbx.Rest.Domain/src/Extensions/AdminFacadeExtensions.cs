/*
 * Turns license-usage data from the admin facade into flat UsageInfo records, and converts
 * control-center configuration between its info, API and configuration-model shapes.
 * GetLicenseInfoCollection fetches the usage list once. It routes each known usage subtype through
 * CreateUsageInfo for the shared counters, then fills Id and Name from that subtype's own fields.
 * The two configuration methods are independent one-way mappings.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Admin;
using TorveRia.WSAdminFacade;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class AdminFacadeExtensions
    {
        /// <summary>
        /// Results come grouped by subtype in a fixed order: feature profiles, then add-on user
        /// features, then tenant features. An entry of any other Usage subtype is left out, and an
        /// empty usage list yields an empty collection.
        /// </summary>
        public static IEnumerable<UsageInfo> GetLicenseInfoCollection(this AdminFacade adminFacade)
        {
            var usageInfoList = new List<UsageInfo>();
            var licenseUsage = adminFacade.GetLicenseUsageList();
            foreach (var featureProfileUsage in licenseUsage.OfType<FeatureProfileUsage>())
            {
                var usageInfo = CreateUsageInfo(featureProfileUsage);
                usageInfo.Id = featureProfileUsage.GlobalProfileId;
                usageInfo.Name = featureProfileUsage.ProfileName;
                usageInfoList.Add(usageInfo);
            }

            foreach (var addOnFeatureUsage in licenseUsage.OfType<AddOnUserFeatureUsage>())
            {
                var usageInfo = CreateUsageInfo(addOnFeatureUsage);
                usageInfo.Id = addOnFeatureUsage.FeatureId;
                usageInfo.Name = addOnFeatureUsage.UserFeatureName;
                usageInfoList.Add(usageInfo);
            }

            foreach (var tenantFeatureUsage in licenseUsage.OfType<TenantFeatureUsage>())
            {
                var usageInfo = CreateUsageInfo(tenantFeatureUsage);
                usageInfo.Id = tenantFeatureUsage.TenantFeatureId;
                usageInfo.Name = tenantFeatureUsage.TenantFeatureName;
                usageInfoList.Add(usageInfo);
            }

            return usageInfoList;
        }

        /// <summary>
        /// Copies only the counters and display name that every Usage carries; callers must set Id
        /// and Name afterwards.
        /// </summary>
        private static UsageInfo CreateUsageInfo(Usage usage)
        {
            return new UsageInfo
            {
                CurrentlyUsed = usage.CurrentlyUsed,
                DisplayName = usage.DisplayName,
                Purchased = usage.Purchased,
                Subscribed = usage.Subscribed
            };
        }

        public static ControlCenterConfigurationApiModel ToApiModel(this ControlCenterConfigurationInfo info)
        {
            // An empty BaseUrl becomes null, so an empty string and null both reach the API model
            // as null.
            return new ControlCenterConfigurationApiModel
            {
                MailServerConfigured = info.MailServerConfigured,
                BaseUrl = string.IsNullOrEmpty(info.BaseUrl) ? null : info.BaseUrl,
                PasswordResetCreateRelativePath = info.PasswordResetCreateRelativePath,
                PasswordResetPerformRelativePath = info.PasswordResetPerformRelativePath,
            };
        }

        public static Configuration.Model.Parameters.ControlCenterConfiguration ToCdsModel(this ControlCenterConfigurationApiModel apiModel)
        {
            // MailServerConfigured has no counterpart here and is not copied; BaseUrl is passed
            // through as given, including null.
            return new Configuration.Model.Parameters.ControlCenterConfiguration
            {
                BaseUrl = apiModel.BaseUrl,
                PasswordResetCreateRelativePath = apiModel.PasswordResetCreateRelativePath,
                PasswordResetPerformRelativePath = apiModel.PasswordResetPerformRelativePath,
            };
        }
    }
}
