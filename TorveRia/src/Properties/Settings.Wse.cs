/*
 * Adds seven more web service addresses to the same Settings class, each a user-scoped string
 * whose default names an .asmx page on the local machine. Every property reads and writes through
 * the indexer of ApplicationSettingsBase, so a value from the configuration file, or one set and
 * saved at run time, wins over the default text. Callers reach them through Settings.Default, like
 * the endpoints declared in the other part of the class.
 */
using System.Configuration;

namespace TorveRia.Properties
{
    // Default addresses of the WSE 3 proxies that have no generated setting of their own; the
    // facades replace them with the server's host and port before a call.
    public sealed partial class Settings
    {
        /// <summary>
        /// User scope lets the setter change the value at run time; the base class keeps that value
        /// in memory and writes it to the user's configuration only when Save is called on it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxSrvAPI.asmx")]
        public string IpPbxCDSClientLib_WSFaxSrvAPI_ALTALIXFaxSrvAPI
        {
            // The indexer key must spell the property name exactly, because the base class
            // registers each setting under the name of the property that carries the attributes; a
            // key that differs finds no setting.
            get { return (string)this["IpPbxCDSClientLib_WSFaxSrvAPI_ALTALIXFaxSrvAPI"]; }
            set { this["IpPbxCDSClientLib_WSFaxSrvAPI_ALTALIXFaxSrvAPI"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxClientFacade.asmx")]
        public string IpPbxCDSClientLib_WSFaxClientFacade_ALTALIXFaxClientFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxClientFacade_ALTALIXFaxClientFacade"]; }
            set { this["IpPbxCDSClientLib_WSFaxClientFacade_ALTALIXFaxClientFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxServerFacade.asmx")]
        public string IpPbxCDSClientLib_WSFaxServerFacade_ALTALIXFaxServerFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxServerFacade_ALTALIXFaxServerFacade"]; }
            set { this["IpPbxCDSClientLib_WSFaxServerFacade_ALTALIXFaxServerFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxAdminFacade.asmx")]
        public string IpPbxCDSClientLib_WSFaxAdminFacade_ALTALIXFaxAdminFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxAdminFacade_ALTALIXFaxAdminFacade"]; }
            set { this["IpPbxCDSClientLib_WSFaxAdminFacade_ALTALIXFaxAdminFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxPrinterGatewayFacade.asmx")]
        public string IpPbxCDSClientLib_WSFaxPrinterGatewayFacade_ALTALIXFaxPrinterGatewayFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxPrinterGatewayFacade_ALTALIXFaxPrinterGatewayFacade"]; }
            set { this["IpPbxCDSClientLib_WSFaxPrinterGatewayFacade_ALTALIXFaxPrinterGatewayFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXConfigManager.asmx")]
        public string IpPbxCDSClientLib_WSConfigManager_ALTALIXConfigManager
        {
            get { return (string)this["IpPbxCDSClientLib_WSConfigManager_ALTALIXConfigManager"]; }
            set { this["IpPbxCDSClientLib_WSConfigManager_ALTALIXConfigManager"] = value; }
        }

        /// <summary>
        /// Unlike the six settings above, this one's name starts with TorveRia, so its entry in the
        /// configuration file has to use that full name too.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/SWSPSKFacade.asmx")]
        public string TorveRia_WSPSKFacade_SWSPSKFacade
        {
            get { return (string)this["TorveRia_WSPSKFacade_SWSPSKFacade"]; }
            set { this["TorveRia_WSPSKFacade_SWSPSKFacade"] = value; }
        }
    }
}
