/*
 * Holds the library's connection and tuning settings on one shared ApplicationSettingsBase
 * instance: the web service page addresses, the HTTP, net.tcp and PSK ports, the login REST
 * address, the trace threshold, the file cache folder and the flow control port. Each property is
 * a thin typed wrapper over the base indexer, keyed by its own name. The base loads the stored
 * values on first access and falls back to the DefaultSettingValue text, converted to the
 * property's type. A second part of this partial class adds the remaining service addresses in the
 * same form.
 */
using System.Configuration;

namespace TorveRia.Properties
{
    /// <summary>
    /// Settings of the library, read from the application's configuration file (section
    /// TorveRia.Properties.Settings); the defaults point at a server on this machine.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The instance is built once, when the type is initialized, and wrapped by Synchronized so
        /// that the base's reads and writes of settings are serialized across threads; the cast
        /// back to Settings is needed because Synchronized returns the base type.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Every caller gets this same wrapped instance, so a value changed through one reference
        /// is seen through all others in the process.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXAccessProfile.asmx")]
        public string IpPbxCDSClientLib_WSAccessProfile_ALTALIXAccessProfile
        {
            // The indexer returns object; the base has already converted the stored text to a
            // string, so this cast only changes the static type.
            get { return (string)this["IpPbxCDSClientLib_WSAccessProfile_ALTALIXAccessProfile"]; }
            // Assigning changes the in-memory value; the base writes it to the user's
            // configuration only if Save is called.
            set { this["IpPbxCDSClientLib_WSAccessProfile_ALTALIXAccessProfile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXAdminFacade.asmx")]
        public string IpPbxCDSClientLib_WSAdminFacade_ALTALIXAdminFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSAdminFacade_ALTALIXAdminFacade"]; }
            set { this["IpPbxCDSClientLib_WSAdminFacade_ALTALIXAdminFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxJob.asmx")]
        public string IpPbxCDSClientLib_WSFaxJob_ALTALIXFaxJob
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxJob_ALTALIXFaxJob"]; }
            set { this["IpPbxCDSClientLib_WSFaxJob_ALTALIXFaxJob"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFaxServerConfig.asmx")]
        public string IpPbxCDSClientLib_WSFaxServerConfig_ALTALIXFaxServerConfig
        {
            get { return (string)this["IpPbxCDSClientLib_WSFaxServerConfig_ALTALIXFaxServerConfig"]; }
            set { this["IpPbxCDSClientLib_WSFaxServerConfig_ALTALIXFaxServerConfig"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFeatureProfile.asmx")]
        public string IpPbxCDSClientLib_WSFeatureProfile_ALTALIXFeatureProfile
        {
            get { return (string)this["IpPbxCDSClientLib_WSFeatureProfile_ALTALIXFeatureProfile"]; }
            set { this["IpPbxCDSClientLib_WSFeatureProfile_ALTALIXFeatureProfile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFileFacade.asmx")]
        public string IpPbxCDSClientLib_WSFileFacade_ALTALIXFileFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSFileFacade_ALTALIXFileFacade"]; }
            set { this["IpPbxCDSClientLib_WSFileFacade_ALTALIXFileFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXReportingFacade.asmx")]
        public string IpPbxCDSClientLib_WSReporting_ALTALIXReportingFacade
        {
            get { return (string)this["IpPbxCDSClientLib_WSReporting_ALTALIXReportingFacade"]; }
            set { this["IpPbxCDSClientLib_WSReporting_ALTALIXReportingFacade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXUserPhoneBook.asmx")]
        public string IpPbxCDSClientLib_WSUserPhoneBook_ALTALIXUserPhoneBook
        {
            get { return (string)this["IpPbxCDSClientLib_WSUserPhoneBook_ALTALIXUserPhoneBook"]; }
            set { this["IpPbxCDSClientLib_WSUserPhoneBook_ALTALIXUserPhoneBook"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXEditablePhonebook.asmx")]
        public string TorveRia_WSEditablePhonebook_ALTALIXEditablePhonebook
        {
            get { return (string)this["TorveRia_WSEditablePhonebook_ALTALIXEditablePhonebook"]; }
            set { this["TorveRia_WSEditablePhonebook_ALTALIXEditablePhonebook"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXFirmware.asmx")]
        public string TorveRia_WSFirmware_ALTALIXFirmware
        {
            get { return (string)this["TorveRia_WSFirmware_ALTALIXFirmware"]; }
            set { this["TorveRia_WSFirmware_ALTALIXFirmware"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXGroup.asmx")]
        public string TorveRia_WSGroup_ALTALIXGroup
        {
            get { return (string)this["TorveRia_WSGroup_ALTALIXGroup"]; }
            set { this["TorveRia_WSGroup_ALTALIXGroup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/CyraRia.asmx")]
        public string TorveRia_WSLocation_CyraRia
        {
            get { return (string)this["TorveRia_WSLocation_CyraRia"]; }
            set { this["TorveRia_WSLocation_CyraRia"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXPublicNumber.asmx")]
        public string TorveRia_WSPublicNumber_ALTALIXPublicNumber
        {
            get { return (string)this["TorveRia_WSPublicNumber_ALTALIXPublicNumber"]; }
            set { this["TorveRia_WSPublicNumber_ALTALIXPublicNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXSecurity.asmx")]
        public string TorveRia_WSSecurity_ALTALIXSecurity
        {
            get { return (string)this["TorveRia_WSSecurity_ALTALIXSecurity"]; }
            set { this["TorveRia_WSSecurity_ALTALIXSecurity"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost/ConfigDataStore/WS1_1/ALTALIXUser.asmx")]
        public string TorveRia_WSUser_ALTALIXUser
        {
            get { return (string)this["TorveRia_WSUser_ALTALIXUser"]; }
            set { this["TorveRia_WSUser_ALTALIXUser"] = value; }
        }

        /// <summary>Calls that take longer (in milliseconds) are traced by the PerfTracer.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int TraceTimeSpan
        {
            // The indexer hands back a boxed int, so this cast unboxes it; the default text 100 is
            // parsed into that int by the settings base. Example: a call lasting 150 ms is above
            // the default threshold of 100, one lasting 80 ms is not.
            get { return (int)this["TraceTimeSpan"]; }
            set { this["TraceTimeSpan"] = value; }
        }

        /// <summary>Folder of the file cache; "default" takes the one below the user's application data.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("default")]
        public string FileCache
        {
            // The default is the literal text default, not an empty string, so an unset value and
            // a real folder name are told apart by that marker word.
            get { return (string)this["FileCache"]; }
            set { this["FileCache"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AutoAdaptingFileChunkSize
        {
            // Read as a bool converted from the text True; a configured value must be text that
            // Boolean conversion accepts, such as True or False in any letter case.
            get { return (bool)this["AutoAdaptingFileChunkSize"]; }
            set { this["AutoAdaptingFileChunkSize"] = value; }
        }

        /// <summary>UDP port of the server's flow control.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("9940")]
        public int FlowCtrlPort
        {
            // The default 9940 lies apart from the 9200 to 9202 range of the service ports below;
            // nothing here keeps configured ports apart or inside 0 to 65535.
            get { return (int)this["FlowCtrlPort"]; }
            set { this["FlowCtrlPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UserCustomThreadPool
        {
            // Off by default, converted from the text False.
            get { return (bool)this["UserCustomThreadPool"]; }
            set { this["UserCustomThreadPool"] = value; }
        }

        /// <summary>Port of the services over HTTP.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("9200")]
        public int WcfHttpPort
        {
            // The three service ports are consecutive by default, 9200 for HTTP, 9201 for net.tcp
            // and 9202 for PSK, but each is stored and changed on its own, with no check that they
            // stay different.
            get { return (int)this["WcfHttpPort"]; }
            set { this["WcfHttpPort"] = value; }
        }

        /// <summary>Port of the services over net.tcp.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("9201")]
        public int WcfTcpPort
        {
            get { return (int)this["WcfTcpPort"]; }
            set { this["WcfTcpPort"] = value; }
        }

        /// <summary>Port of the WSE PSK service.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("9202")]
        public int PSKPort
        {
            get { return (int)this["PSKPort"]; }
            set { this["PSKPort"] = value; }
        }

        /// <summary>Base address of the login REST; {0} is the server (WSBaseUrl).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("https://{0}:9100/ippbx/client/v1.0/login/")]
        public string LoginRestAddress
        {
            // Only {0} is a placeholder, so the host is filled in while the port 9100 and the path
            // stay fixed in this text; any other curly brace in a configured value would have to
            // be doubled to survive composite formatting.
            get { return (string)this["LoginRestAddress"]; }
            set { this["LoginRestAddress"] = value; }
        }

        /// <summary>The login REST of a server is reached with its own (self-signed) certificate.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AcceptAnyServerCertificate
        {
            // Defaults to True from the text True; like the other flags it is read back as a plain
            // bool.
            get { return (bool)this["AcceptAnyServerCertificate"]; }
            set { this["AcceptAnyServerCertificate"] = value; }
        }

    }
}
