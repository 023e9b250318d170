/*
 * Declares system-wide settings operations: unrestricted and admin system settings, QR code
 * content from a URL template, and the technical contact. It also covers federation endpoints
 * keyed by FederationEndpointType, S3 and file system storage configuration, trunk recording
 * configuration, system configuration info and a password reset.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ISystemSettingsDP
    {
        UnrestrictedSystemSettings GetUnrestrictedSystemSettings();

        SystemSettings GetAdminSystemSettings();

        void SetAdminSystemSettings(SystemSettings systemSettings);

        string GetQrCodeContent(string urlTemplate);

        TechnicalContactConfiguration GetTechnicalContactConfiguration();

        void SetTechnicalContactConfiguration(TechnicalContactConfiguration configuration);

        TechnicalContact GetTechnicalContact();

        FederationEndpointConfiguration GetFederationEndpointConfiguration(FederationEndpointType type);

        /// <summary>
        /// Returns a bool and passes the certificate bytes back through the out parameter data.
        /// </summary>
        bool GetFederationEndpointAuthenticationCertificate(FederationEndpointType type, out byte[] data);

        void PutFederationEndpointConfiguration(FederationEndpointConfiguration configuration);

        /// <summary>
        /// Kept separate from PutFederationEndpointConfiguration, though it takes the same
        /// FederationEndpointConfiguration type and returns nothing.
        /// </summary>
        void ValidateFederationEndpointConfiguration(FederationEndpointConfiguration configuration);

        void DeleteFederationEndpointConfiguration(FederationEndpointType type);

        DomainList<FederationLogEntry> GetFederationLog(FederationLogQuery query);

        S3ConfigurationInfo GetS3Configuration();

        /// <summary>
        /// Takes S3Configuration but returns S3ConfigurationInfo, and PutFileSystemConfiguration
        /// keeps the same split between input and result types.
        /// </summary>
        S3ConfigurationInfo PutS3Configuration(S3Configuration configuration);

        void DeleteS3Configuration();

        FileSystemConfigurationInfo GetFileSystemConfiguration();

        FileSystemConfigurationInfo PutFileSystemConfiguration(FileSystemConfiguration configuration);

        TrunkRecordingConfiguration GetTrunkRecordingConfiguration();

        TrunkRecordingConfiguration PutTrunkRecordingConfiguration(TrunkRecordingConfiguration configuration);

        SystemConfigurationInfo GetSystemConfigurationInfo();

        void ResetDCFLocalWebAccessPassword();
    }
}
