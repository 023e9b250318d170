/*
 * Loads, saves and deletes the contact store plug-in settings in the Windows registry, under a
 * per-company path built from RegKeyPathConfig. ReadSettings reads only the trace level from HKLM
 * first. It then takes each value from HKCU when present, falls back to HKLM for the rest, fills
 * in defaults, and throws IOException if the content folder is unusable. SaveSettings writes the
 * UI flags and LDAP login data to HKCU, but writes host and port only when they changed and the
 * remote connector allows it. DeleteUserSettings removes those HKCU values again, and the private
 * getters return false instead of throwing, so a missing key or value leaves the earlier value in
 * place.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Ldap;
using Microsoft.Win32;
using System;
using System.DirectoryServices;
using System.IO;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn
{
    /// <summary>
    /// Holds only plain values; RegistryRootKey records which registry path an instance was read
    /// from or will be written to.
    /// </summary>
    [Serializable]
    public class ContactStoreSettings
    {
        #region Public fields

        /// <summary>
        /// Value names inside the LDAP subkey. L1 receives the user name and L2 the password, each
        /// after ToolBox.CryptString. ReadConnectionInfo reads the same names back and
        /// DeleteUserSettings removes them. Within this class AuthenticationType is only read,
        /// never written.
        /// </summary>
        public const string LDAPConfigHost               = "Host";
        public const string LDAPConfigLogon1             = "L1";
        public const string LDAPConfigLogon2             = "L2";
        public const string LDAPConfigBaseDN             = "BaseDN";
        public const string LDAPConfigAuthenticationType = "AuthenticationType";
        public const string LDAPConfigUseEnhancedSearch  = "EnhancedSearchEnabled";
        public const string LDAPConfigPort               = "Port";
        /// <summary>
        /// Name of the subkey below the plug-in root that holds host, port, login, base DN,
        /// authentication and search settings; HttpPort is a value in the root key itself.
        /// </summary>
        public const string LDAPConfig                   = "LDAP";
        public const string HTTPServerPortConfig         = "HttpPort";

        #endregion Public fields

        #region Private fields
        // Placeholder for Host-Setting. If this value appears in the configuration, 
        // it will be regarded as if was the default value of external setup (= DefaultValue parameter).
        private const string SetupHostDefaultPlaceholder = "~";

        /// <summary>
        /// DefaultBaseDN replaces a missing or blank base DN. All Config* names are values in the
        /// plug-in root key, not in the LDAP subkey.
        /// </summary>
        private const string DefaultBaseDN            = "dc=meta";
        private const string ConfigDebugModeEnabled   = "DebugModeEnabled";
        private const string ConfigWebSrvLocalFilesFolder = "WebSrvLocalFilesFolder";
        private const string ConfigLDAPUIEnabled      = "LDAPEnabled";
        private const string ConfigLDAPUIEnabledWhenCloud = "OverrideRemoteConnectorLDAP";
        private const string ConfigLoginUIEnabled     = "LoginEnabled";
        private const string ConfigPageSize           = "PageSize";
        private const string ConfigSizeLimit          = "SizeLimit";
        private const string ConfigResourceXMLPath    = "ResourceXmlPath";

        // The connection test timeout (optional)
        // This allows faster tests on offline LDAP server or longer tests for slower LDAP connection.
        private const string ConnectionTestTimeoutKeyName = "ConnectionTestTimeout";

        /// <summary>
        /// String.Format template: {0} takes the company name and the doubled braces become literal
        /// braces around the plug-in key name. For example, "X" gives SOFTWARE\X\Client Line
        /// Manager\CurrentVersion\Options\PlugIns\{...}. ReadSkinVersion strips the PlugIns part
        /// again to reach the Options key.
        /// </summary>
        private const string RegKeyPathConfig = @"SOFTWARE\{0}\Client Line Manager\CurrentVersion\Options\PlugIns\{{FC76152D-C278-43F6-ADB9-D28CD530907B}}";
        /// <summary>
        /// TraceLevel is read only from the HKLM root key, at the very start of ReadSettings.
        /// </summary>
        private const string TraceLevelConfig = "TraceLevel";
        private const int    DefaultTraceLevel = 0;
        /// <summary>
        /// LDAPDefaultPort serves two purposes: it fills a stored port of zero or below, and it is
        /// the reference port when SaveSettings checks whether both sides are at their defaults.
        /// DefaultSizeLimitValue replaces any negative SizeLimit after reading.
        /// </summary>
        private const int    LDAPDefaultPort         = 712;
        private const int    DefaultSizeLimitValue   = 50;

        /// <summary>
        /// The same array is passed to ToolBox.CryptString in SaveSettings and to
        /// ToolBox.DecryptString in ReadConnectionInfo, so both paths must keep using this one
        /// field.
        /// </summary>
        private static readonly byte[] CRDecEntropy =
            {
                0x00, 0x00, 0x00, 0x00, 0x00
            };
        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Sets only the registry path and starting values and reads nothing; callers use
        /// ReadSettings to get a filled instance.
        /// </summary>
        public ContactStoreSettings(string resOEMCompanyName)
        {
            RegistryRootKey = string.Format(RegKeyPathConfig, resOEMCompanyName);

            // -1 survives only if neither hive has a SizeLimit value; ReadSettings then turns any
            // negative value into 50.
            SizeLimit             = -1; // Disabled
            PageSize              = 0;  // Disabled
            // Stays true unless the LDAP subkey in HKCU or HKLM has a parseable
            // EnhancedSearchEnabled value.
            UseEnhancedSearch     = true;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Null on a freshly constructed instance. ReadSettings always assigns a non-null one, and
        /// SaveSettings dereferences it, so it must be set before saving.
        /// </summary>
        public LDAPConnectionInfo ConnectionInfo { get; set; }

        public bool UseEnhancedSearch { get; set; }

        public bool DebugFlag { get; set; }

        /// <summary>
        /// ReadSettings requires this to name an existing directory and throws IOException
        /// otherwise.
        /// </summary>
        public string ContentFolder { get; set; }

        /// <summary>
        /// 8996 after ReadSettings unless a hive holds a parseable HttpPort; SaveSettings does not
        /// store it.
        /// </summary>
        public UInt16 HttpPort { get; set; }

        public bool UILDAPEnabled { get; set; }

        public bool UILDAPEnabledWhenCloudActive { get; set; }

        public bool UILoginEnabled { get; set; }

        /// <summary>
        /// Copied from the isCloudConnectorActive argument of ReadSettings, not read from the
        /// registry.
        /// </summary>
        public bool ConfigIsCloudConnectorActive { get; set; }

        /// <summary>
        /// Starts at 0 and keeps that unless a hive supplies a parseable PageSize; no range check
        /// is applied.
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// A negative value read from either hive is also replaced by DefaultSizeLimitValue, e.g.
        /// -5 becomes 50.
        /// </summary>
        public int SizeLimit { get; set; }

        /// <summary>
        /// Set only from HKLM and only when the file exists; otherwise it stays null.
        /// </summary>
        public string ResourceXmlPath { get; set; }

        // Registry key where this settings were and will be stored.
        public string RegistryRootKey { get; private set; }

        /// <summary>
        /// Lets callers compare a host with the same value that ReadSettings and SaveSettings treat
        /// like the default server.
        /// </summary>
        public string GetSetupHostDefaultPlaceholder => SetupHostDefaultPlaceholder;
        #endregion Properties

        #region Public methods

        /// <summary>
        /// Saves the given <see cref="ContactStoreSettings"/> and connection data to the registry.
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="defaultServer"></param>
        public static void SaveSettings(ContactStoreSettings settings, string defaultServer, bool isCloudConnectorActive)
        {
            RegistryKey rootKey = null;
            RegistryKey ldapKey = null;

            try
            {
                Tracer.TraceInformation($"VC > SaveSettings (DefaultServer: {defaultServer} / IsCloudConnectorActive: {isCloudConnectorActive})");

                // Opened writable; CreateSubKey runs only when the key is missing, so existing
                // values are kept.
                rootKey = Registry.CurrentUser.OpenSubKey(settings.RegistryRootKey, true);
                if (rootKey == null)
                {
                    Tracer.TraceInformation("VC > Creating HKCU registry sub key for ContactStore general settings");
                    rootKey = Registry.CurrentUser.CreateSubKey(settings.RegistryRootKey);
                }

                // LDAPEnabled               = true/false
                rootKey.SetValue(ConfigLDAPUIEnabled, settings.UILDAPEnabled.ToString());

                // OverrideRemoteConnectorLDAP = true/false
                rootKey.SetValue(ConfigLDAPUIEnabledWhenCloud, settings.UILDAPEnabledWhenCloudActive.ToString());

                // LoginEnabled              = true/false
                rootKey.SetValue(ConfigLoginUIEnabled, settings.UILoginEnabled.ToString());

                // Same open-or-create step for the LDAP subkey below the root key.
                ldapKey = rootKey.OpenSubKey(LDAPConfig, true);
                if (ldapKey == null)
                {
                    Tracer.TraceInformation("VC > Creating HKCU registry sub key for ContactStore LDAP settings");
                    ldapKey = rootKey.CreateSubKey(LDAPConfig);
                }

                LDAPConnectionInfo connInfo = settings.ConnectionInfo;

                // Check if this settings are data changes or backup copies.
                bool connInfoIsDefault = connInfo.Host.Equals(defaultServer);
                bool connPortIsDefault = connInfo.Port.Equals(LDAPDefaultPort);

                // GetStringVal leaves regHostValue empty when Host is missing or not a string, and
                // GetIntVal leaves regPortValue at int.MinValue when Port is missing. In either
                // case that side does not count as default.
                string regHostValue = string.Empty;          // Read value from registry
                GetStringVal(ldapKey, LDAPConfigHost, out regHostValue);
                bool registryHostIsDefault = regHostValue.Equals(SetupHostDefaultPlaceholder) || regHostValue.Equals(defaultServer);

                int regPortValue;
                GetIntVal(ldapKey, LDAPConfigPort, out regPortValue);
                bool registryPortIsDefault = regPortValue.Equals(LDAPDefaultPort);

                // Two cases count as unchanged. Case one: both sides at defaults, e.g.
                // defaultServer "srv", connInfo srv:712, registry "~" with port 712. Case two: an
                // exact host and port match, e.g. ldap1:389 on both sides. With connInfo ldap2:389
                // against a stored ldap1:389 neither holds, so the pair is written, subject to the
                // remote connector check below.
                bool registryAndConnInfoAreEqual = (connInfoIsDefault && connPortIsDefault && registryHostIsDefault && registryPortIsDefault)
                                                   || (connInfo.Host.Equals(regHostValue) && connInfo.Port.Equals((UInt16)regPortValue));

                // Special handling for remote connector settings
                // We do not save LDAP Host & Port setting when remote connector is active and we don't want to override those values.

                bool ldapConfigureableWhenCloud = settings.UILDAPEnabledWhenCloudActive;
                
                Tracer.TraceInformation($"VC > IsCloudConnectorActive:      {isCloudConnectorActive}");
                Tracer.TraceInformation($"VC > LdapConfigureableWhenCloud:  {ldapConfigureableWhenCloud}");
                Tracer.TraceInformation($"VC > registryAndConnInfoAreEqual: {registryAndConnInfoAreEqual}");

                // True when no remote connector is active or the user allowed LDAP changes while
                // it is. For example, an active connector with UILDAPEnabledWhenCloudActive false
                // gives false and keeps the stored host and port.
                bool ldapConfigureableWhenCloudOrNoCloudConnectorIsActive = !isCloudConnectorActive || ldapConfigureableWhenCloud;
                bool connectionInfoIsDifferent = !registryAndConnInfoAreEqual;

                if (ldapConfigureableWhenCloudOrNoCloudConnectorIsActive && connectionInfoIsDifferent)
                {
                    Tracer.TraceInformation($"VC > Updating LDAP host and port. New values: {connInfo.Host} / {connInfo.Port}");
                    ldapKey.SetValue(LDAPConfigHost, connInfo.Host, RegistryValueKind.String);
                    // The port goes in as a DWORD; ReadConnectionInfo and GetIntVal read it back
                    // through ToString, so DWORD and string forms both work.
                    ldapKey.SetValue(LDAPConfigPort, connInfo.Port, RegistryValueKind.DWord);
                } 
                else if (!ldapConfigureableWhenCloudOrNoCloudConnectorIsActive) 
                {
                    Tracer.TraceWarning("VC > LDAP host and port were not updated because the remote connector is active.");
                }

                // Update login parameters
                ldapKey.SetValue(LDAPConfigLogon1, ToolBox.CryptString(connInfo.Username, CRDecEntropy), RegistryValueKind.String);
                // Login values are written even when the remote connector blocked host and port
                // above.
                ldapKey.SetValue(LDAPConfigLogon2, ToolBox.CryptString(connInfo.Password, CRDecEntropy), RegistryValueKind.String);

                // Update base DN
                ldapKey.SetValue(LDAPConfigBaseDN, connInfo.BaseDN, RegistryValueKind.String);
            }
            finally
            {
                // Disposed in reverse order of opening; either key can still be null if an
                // exception occurred before it was opened.
                ldapKey?.Dispose();
                rootKey?.Dispose();
            }
        }

        /// <summary>
        /// Deletes the LDAP configuration settings from the user's registry storage space.
        /// </summary>
        public static void DeleteUserSettings(string resOEMCompanyName)
        {
            Tracer.TraceInformation("VC > Deleting user LDAP settings (HKCU)");

            // This instance is built only to compute RegistryRootKey for the given company name.
            var settings = new ContactStoreSettings(resOEMCompanyName);

            try
            {
                // Only HKCU values are removed, so a later ReadSettings falls back to whatever
                // HKLM still holds.
                using (var rootKey = Registry.CurrentUser.OpenSubKey(settings.RegistryRootKey, writable: true))
                {
                    if (rootKey == null)
                    {
                        Tracer.TraceWarning("VC > Plugin RegistryRootKey does not exist: '{0}'", settings.RegistryRootKey);
                        // With no root key there is nothing to delete, and the LDAP subkey is not
                        // looked for.
                        return;
                    }

                    Tracer.TraceInformation("VC > Trying to delete the LoginEnabled value...");
                    // throwOnMissingValue false turns deleting an absent value into a no-op, so
                    // the method can run repeatedly.
                    rootKey.DeleteValue(ConfigLoginUIEnabled, throwOnMissingValue: false);
                    Tracer.TraceInformation("VC > Trying to delete the LDAPEnabled value...");
                    rootKey.DeleteValue(ConfigLDAPUIEnabled, throwOnMissingValue: false);

                    Tracer.TraceInformation("VC > Trying to delete the OverrideRemoteConnectorLDAP value...");
                    rootKey.DeleteValue(ConfigLDAPUIEnabledWhenCloud, throwOnMissingValue: false);

                    // The subkey itself is kept; only its values go, and EnhancedSearchEnabled and
                    // AuthenticationType stay in it.
                    using (var ldapKey = rootKey.OpenSubKey(LDAPConfig, writable: true))
                    {
                        if (ldapKey == null)
                        {
                            Tracer.TraceWarning("VC > LDAP key does not exist");
                            // The three root-key flags have already been deleted at this point.
                            return;
                        }

                        Tracer.TraceInformation("VC > Trying to delete the BaseDN value...");
                        ldapKey.DeleteValue(LDAPConfigBaseDN, throwOnMissingValue: false);

                        Tracer.TraceInformation("VC > Trying to delete the Host value...");
                        ldapKey.DeleteValue(LDAPConfigHost, throwOnMissingValue: false);

                        Tracer.TraceInformation("VC > Trying to delete the L1 value...");
                        ldapKey.DeleteValue(LDAPConfigLogon1, throwOnMissingValue: false);

                        Tracer.TraceInformation("VC > Trying to delete the L2 value...");
                        ldapKey.DeleteValue(LDAPConfigLogon2, throwOnMissingValue: false);

                        Tracer.TraceInformation("VC > Trying to delete the Port value...");
                        ldapKey.DeleteValue(LDAPConfigPort, throwOnMissingValue: false);
                        
                        // Don't delete the "EnhancedSearchEnabled" property.
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only traced. Values deleted before it stay deleted, and the caller
                // gets no signal.
                Tracer.TraceInformation("VC > LDAP subkey removal failed with error: {0}", ex.Message);
            }
        }

        #region ReadSettingsMethods

        /// <summary>
        /// Creates an instance of <see cref="ContactStoreSettings"/> that represents the local configuration
        /// settings on this system.
        /// 
        /// </summary>
        /// <param name="defaultLDAPServer"></param>
        /// <returns></returns>
        /// <exception cref="System.IO.IOException"></exception>
        public static ContactStoreSettings ReadSettings(string defaultLDAPServer, string resOEMCompanyName, bool isCloudConnectorActive)
        {
            // Each value is taken from HKCU first, then HKLM, then the defaults below. TraceLevel,
            // ConnectionTestTimeout and ResourceXmlPath come only from HKLM. The method throws
            // IOException when the resulting ContentFolder is blank or missing, so one of the
            // hives must name an existing folder.
            ContactStoreSettings currentSettings = new ContactStoreSettings(resOEMCompanyName);

            LDAPConnectionInfo connInfo = null;
            string             folderPath;
            UInt16             serverPort;

            // User/Current user entries have priority. 
            // We want to know which values were actually provided by current user/current user entries.
            // Assume not until proven otherwise.
            bool userHasConnectionInfo  = false;
            // Each userHas flag records that HKCU supplied the value, so the HKLM pass below
            // leaves it alone.
            bool userHasUseEnhancedSearchFlag = false;
            bool userHasDebugFlag = false;
            bool userHasServerPort = false;
            bool userHasFolder = false;
            bool userHasUILoginEnabled = false;
            bool userHasUILDAPEnabled = false;
            bool userHasUILDAPEnabledWhenCloudActive = false;
            bool userHasPageSize = false;
            bool userHasSizeLimit = false;

            // -----------------------------------------------------------------------------
            // Localmachine
            // -----------------------------------------------------------------------------
            // Simple setting are read when the user doesn't provide this setting.
            // Complex setting must be done in one step only. In this step we read all unread values.
            // That means we can only operate on Local machine keys afterwards if one of the complex settings 
            // can be read from HKLM. E.g. Trace Level.

            // The default for HTTP Server:
            currentSettings.HttpPort = 8996;

            // The trace level is used in every step
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(currentSettings.RegistryRootKey))
            {
                int value;
                // GetTraceLevel passes DefaultTraceLevel as the GetValue default. An existing HKLM
                // key without TraceLevel therefore still returns true and sets level 0. Only a
                // missing key or an unparseable value leaves the current level.
                if (GetTraceLevel(key, out value))
                    Tracer.CurrentTraceLevel = value;
            }

            // HKCU pass; when the plug-in root key is missing, every user value is skipped.
            using (var rootKey = Registry.CurrentUser.OpenSubKey(currentSettings.RegistryRootKey))
            {
                if (rootKey != null)
                {
                // May yield null; ReadConnectionInfo and GetBoolVal then return empty results, and
                // GetBoolVal also traces an error.
                using (RegistryKey key = rootKey.OpenSubKey(LDAPConfig))
                {
                    // Non-null as soon as HKCU has Host or Port. In that case the HKLM connection
                    // data, including login and base DN, are not read at all.
                    connInfo = ReadConnectionInfo(key);
                    if (connInfo != null)
                        userHasConnectionInfo = true;

                    bool useEnhancedSearch;
                    if (GetUseEnhancedSearchFlag(key, out useEnhancedSearch))
                    {
                        currentSettings.UseEnhancedSearch = useEnhancedSearch;
                        userHasUseEnhancedSearchFlag = true;
                    }
                }

                bool testModeFlag;
                if (GetConfigDebugFlag(rootKey, out testModeFlag))
                {
                    currentSettings.DebugFlag = testModeFlag;
                    userHasDebugFlag = true;
                }

                if (GetHttpServerPort(rootKey, out serverPort))
                {
                    currentSettings.HttpPort = serverPort;
                    userHasServerPort = true;
                }

                // A user folder counts only if the directory exists; otherwise the HKLM folder
                // gets a chance.
                if (GetWebServiceLocalFileFolder(rootKey, out folderPath) && Directory.Exists(folderPath))
                {
                    currentSettings.ContentFolder = folderPath;
                    userHasFolder = true;
                }

                    bool isLDAPUIEnabled;
                    // Accepts "True"/"False" as written by SaveSettings, as well as "1" and "0".
                    if (GetBoolVal(rootKey, ConfigLDAPUIEnabled, out isLDAPUIEnabled))
                    {
                        currentSettings.UILDAPEnabled = isLDAPUIEnabled;
                        userHasUILDAPEnabled = true;
                    }

                    bool isLDAPUIEnabledWhenCloudActive;
                    if (GetBoolVal(rootKey, ConfigLDAPUIEnabledWhenCloud, out isLDAPUIEnabledWhenCloudActive))
                    {
                        currentSettings.UILDAPEnabledWhenCloudActive = isLDAPUIEnabledWhenCloudActive;
                        userHasUILDAPEnabledWhenCloudActive = true;
                    }

                    bool isLoginUIEnabled;
                    if (GetBoolVal(rootKey, ConfigLoginUIEnabled, out isLoginUIEnabled))
                    {
                        currentSettings.UILoginEnabled = isLoginUIEnabled;
                        userHasUILoginEnabled = true;
                    }

                    int pageSize;
                    // A missing or non-numeric value returns false and leaves PageSize at 0.
                    if (GetIntVal(rootKey, ConfigPageSize, out pageSize))
                    {
                        currentSettings.PageSize = pageSize;
                        userHasPageSize = true;
                    }

                    int sizeLimit;
                    if (GetIntVal(rootKey, ConfigSizeLimit, out sizeLimit))
                    {
                        currentSettings.SizeLimit = sizeLimit;
                        userHasSizeLimit = true;
                    }
                }
            }

            // Shows which values HKCU provided, to explain the HKLM fallbacks that follow.
            Tracer.TraceInformation("VC > UserHasConnectionInfo: {0}", userHasConnectionInfo);
            Tracer.TraceInformation("VC > UserHasDebugFlag:      {0}", userHasDebugFlag);
            Tracer.TraceInformation("VC > UserHasServerPort:     {0}", userHasServerPort);
            Tracer.TraceInformation("VC > UserHasFolder:         {0}", userHasFolder);
            Tracer.TraceInformation("VC > UserHasUILoginEnabled: {0}", userHasUILoginEnabled);
            Tracer.TraceInformation("VC > UserHasPageSize:       {0}", userHasPageSize);
            Tracer.TraceInformation("VC > UserHasSizeLimit:      {0}", userHasSizeLimit);
            Tracer.TraceInformation("VC > UserHasUILDAPEnabled:  {0}", userHasUILDAPEnabled);
            Tracer.TraceInformation("VC > UserHasUseEnhancedSearchFlag: {0}", userHasUseEnhancedSearchFlag);
            Tracer.TraceInformation("VC > UserHasUILDAPEnabledWhenCloudActive: {0}", userHasUILDAPEnabledWhenCloudActive);

            // The HKLM plugin key may be missing: rootKey is then null and every getter below
            // finds nothing.
            using (var rootKey = Registry.LocalMachine.OpenSubKey(currentSettings.RegistryRootKey))
            {
                // The null-conditional keeps key null when the HKLM root key is missing.
                using (RegistryKey key = rootKey?.OpenSubKey(LDAPConfig))
                {
                    // HKLM connection data are used only as a whole, and only when HKCU had
                    // neither Host nor Port.
                    if (!userHasConnectionInfo)
                        connInfo = ReadConnectionInfo(key);

                    bool useEnhancedSearch;
                    if (!userHasUseEnhancedSearchFlag && GetUseEnhancedSearchFlag(key, out useEnhancedSearch))
                        currentSettings.UseEnhancedSearch = useEnhancedSearch;
                }

                bool debugFlag;
                if (!userHasDebugFlag && GetConfigDebugFlag(rootKey, out debugFlag))
                    currentSettings.DebugFlag = debugFlag;

                if (!userHasServerPort && GetHttpServerPort(rootKey, out serverPort))
                    currentSettings.HttpPort = serverPort;

                // Unlike the HKCU pass, the HKLM folder is taken without an existence check; the
                // final check below throws if it is missing.
                if (!userHasFolder && GetWebServiceLocalFileFolder(rootKey, out folderPath))
                    currentSettings.ContentFolder = folderPath;

                int pageSize;
                if (!userHasPageSize && GetIntVal(rootKey, ConfigPageSize, out pageSize))
                    currentSettings.PageSize = pageSize;

                int sizeLimit;
                if (!userHasSizeLimit && GetIntVal(rootKey, ConfigSizeLimit, out sizeLimit))
                    currentSettings.SizeLimit = sizeLimit;

                // These properties are exclusively read from LocalMachine
                int connTestTimeout;
                // connInfo can still be null here when neither hive had Host or Port; it is then
                // created so the timeout is kept.
                if (GetIntVal(rootKey, ConnectionTestTimeoutKeyName, out connTestTimeout))
                    (connInfo ?? (connInfo = new LDAPConnectionInfo())).ConnectionTestTimeout = connTestTimeout;

                // Only an existing file is kept; otherwise ResourceXmlPath stays null.
                string resXmlPath;
                if (GetStringVal(rootKey, ConfigResourceXMLPath, out resXmlPath) && File.Exists(resXmlPath))
                    currentSettings.ResourceXmlPath = resXmlPath;
            }


            // -----------------------------------------------------------------------------
            // Singlestep readout of complex settings
            // -----------------------------------------------------------------------------

            if (connInfo == null)
            {
                // Reached when neither hive had Host or Port and HKLM had no
                // ConnectionTestTimeout, e.g. on a fresh system.
                connInfo = new LDAPConnectionInfo
                {
                    Host    = defaultLDAPServer,
                    Port    = LDAPDefaultPort,
                    BaseDN  = DefaultBaseDN
                };
            }
            else
            {
                // Check values from registry for completeness and fix incomplete values with default value.
                if (connInfo.Port <= 0)
                    connInfo.Port = LDAPDefaultPort;

                // Covers a BaseDN left unset, e.g. when a hive had Host but no BaseDN value, or
                // when connInfo was created only for the timeout.
                if (string.IsNullOrWhiteSpace(connInfo.BaseDN))
                    connInfo.BaseDN = DefaultBaseDN;
            }

            // Special handling for remote connector settings:
            // While the remote connector is active, the default server is used
            // unless the user has an OverrideRemoteConnectorLDAP entry.
            if ((isCloudConnectorActive && !userHasUILDAPEnabledWhenCloudActive) || connInfo.Host == null || connInfo.Host.Equals(SetupHostDefaultPlaceholder))
            {
                // Examples: a host of "~" or a missing Host gives defaultLDAPServer. With an
                // active remote connector, the stored host is replaced unless HKCU had an
                // OverrideRemoteConnectorLDAP entry. The check uses the userHas flag, so even an
                // entry of False keeps the stored host. The port stays as read.
                connInfo.Host = defaultLDAPServer;
            }

            currentSettings.ConnectionInfo = connInfo;

            // Turns the constructor's -1, or any negative value read, into 50; zero and positive
            // limits are kept.
            if (currentSettings.SizeLimit < 0)
                currentSettings.SizeLimit = DefaultSizeLimitValue;

            // If LDAPEnabled was not defined in registry, default it to disabled.
            if (!userHasUILDAPEnabled)
            {
                currentSettings.UILDAPEnabled = false;
            }

            if (!userHasUILDAPEnabledWhenCloudActive) 
            {
                currentSettings.UILDAPEnabledWhenCloudActive = false;
            }
            
            // If LoginEnabled was not defined in registry, default it to disabled.
            if (!userHasUILoginEnabled)
            {
                currentSettings.UILoginEnabled = false;
            }

            // Both a blank path and a path that no longer exists end the read with IOException
            // instead of returning settings.
            if (string.IsNullOrWhiteSpace(currentSettings.ContentFolder) || !Directory.Exists(currentSettings.ContentFolder))
                throw new IOException($"Directory \"{currentSettings.ContentFolder}\" is not accessible.");

            // Copied last so the returned settings carry the connector state they were read under.
            currentSettings.ConfigIsCloudConnectorActive = isCloudConnectorActive;

            return currentSettings;
        }

        /// <summary>
        /// Returns true only when the value is a string, as with REG_SZ data. A DWORD, for
        /// instance, gives false and an empty string. A null cfgKey throws inside the try and is
        /// traced, so it also just returns false.
        /// </summary>
        private static bool GetStringVal(RegistryKey cfgKey, string keyName, out string value)
        {
            value = string.Empty;

            bool found = false;

            try
            {
                object val = cfgKey.GetValue(keyName);
                if (val != null)
                {
                    value = val as string;
                    found = value != null;
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceWarning("VC > Exception in GetStringVal, reading key \"{0}\": \"{1}\" - ignored.", keyName, ex.Message);
            }

            return found;
        }

        /// <summary>
        /// Accepts string or DWORD data through ToString. "8080" or DWORD 8080 returns true;
        /// "70000" or "abc" returns false with a trace. On false the caller ignores value, so
        /// HttpPort keeps 8996 or the HKCU result.
        /// </summary>
        private static bool GetHttpServerPort(RegistryKey key, out UInt16 value)
        {
            value = 8996;

            if (key == null)
                return false;

            object rawVal = key.GetValue(HTTPServerPortConfig);
            if (rawVal == null)
                return false;

            string strVal = rawVal.ToString();
            if (string.IsNullOrWhiteSpace(strVal))
                return false;

            if (!UInt16.TryParse(strVal, out value))
            {
                Tracer.TraceWarning("VC > GetHttpServerPort: Unable to parse value out of '{0}'.", strVal);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike the other getters, it asks GetValue for DefaultTraceLevel when the value is
        /// absent, so only a null key or unparseable data returns false.
        /// </summary>
        private static bool GetTraceLevel(RegistryKey key, out int value)
        {
            value = DefaultTraceLevel;

            if (key == null)
                return false;

            object rawVal = key.GetValue(TraceLevelConfig, DefaultTraceLevel);
            if (rawVal == null)
                return false;

            string strVal = rawVal.ToString();
            if (string.IsNullOrWhiteSpace(strVal))
                return false;

            if (!int.TryParse(strVal, out value))
            {
                Tracer.TraceWarning("VC > GetTraceLevel: Unable to parse value out of \"{0}\".", strVal);
                return false;
            }

            return true;
        }

        // returns null if no LDAP connection info entries are available in the registry key.
        private static LDAPConnectionInfo ReadConnectionInfo(RegistryKey key)
        {
            // Returns null for a missing key, and also when the key has neither Host nor Port.
            if (key == null)
                return null;

            LDAPConnectionInfo result = null;

            // These reads happen before the try, so only the conversions below are guarded.
            var hostEntry = key.GetValue(LDAPConfigHost);
            var portEntry = key.GetValue(LDAPConfigPort);
            var logon1    = key.GetValue(LDAPConfigLogon1);
            var logon2    = key.GetValue(LDAPConfigLogon2);
            var baseDN    = key.GetValue(LDAPConfigBaseDN);
            var authType  = key.GetValue(LDAPConfigAuthenticationType);

            try
            {
                // A Host stored as non-string data creates a result with a null Host, which
                // ReadSettings later replaces with defaultLDAPServer.
                if (hostEntry != null)
                {
                    result      = new LDAPConnectionInfo();
                    result.Host = hostEntry as string;
                }

                if (portEntry != null)
                {
                    if (result == null)
                        result = new LDAPConnectionInfo();

                    UInt16 tempPort;
                    // DWORD 389 and string "389" both parse. Non-numbers and values outside 0 to
                    // 65535 skip the assignment.
                    if (UInt16.TryParse(portEntry.ToString(), out tempPort))
                        result.Port = tempPort;
                }

                // Login, base DN and authentication are read only when Host or Port created a
                // result; on their own they are ignored.
                if (result != null)
                {
                    // Uses the same CRDecEntropy array that SaveSettings passes to
                    // ToolBox.CryptString when writing L1 and L2.
                    if (logon1 != null)
                        result.Username = ToolBox.DecryptString(logon1.ToString(), CRDecEntropy);

                    if (logon2 != null)
                        result.Password = ToolBox.DecryptString(logon2.ToString(), CRDecEntropy);

                    if (baseDN != null)
                    {
                        result.BaseDN = baseDN.ToString();
                        if (string.IsNullOrWhiteSpace(result.BaseDN))
                            result.BaseDN = DefaultBaseDN;
                    }

                    if (authType != null)
                    {
                        int authValue;
                        if (int.TryParse(authType.ToString(), out authValue))
                        {
                            try
                            {
                                // The cast of an int to the flags enum accepts any integer,
                                // including combined flag values.
                                var ldapAuthValue = (AuthenticationTypes)authValue;
                                result.Authentication = ldapAuthValue;
                            }
                            catch (InvalidCastException exc)
                            {
                                Tracer.TraceWarning("VC > AuthTypes: InvalidCastException: \"{0}\", Message: {1}, using defaults.", authValue, exc.Message);
                                result.Authentication = AuthenticationTypes.ServerBind;
                            }
                        }
                        else
                        {
                            Tracer.TraceWarning("VC > AuthTypes: Unable to cast \"{0}\" to int.", authType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is traced by type only. result keeps whatever fields were set
                // before it, so a partly filled object can be returned.
                Tracer.TraceWarning("VC > Unable to read LDAP connection settings. ({0})", ex.GetType());
            }

            if (result != null)
            {
                Tracer.TraceInformation("VC > Host:                  '" + result.Host + "'");
                Tracer.TraceInformation($"VC > Port:                  '{result.Port}'");
            }
            else
            {
                Tracer.TraceInformation("VC > No connection info in key \"{0}\".", key.ToString());
            }

            return result;
        }

        /// <summary>
        /// Works like GetStringVal with a fixed value name. Only string data counts, and a null key
        /// ends in a traced exception and false.
        /// </summary>
        private static bool GetWebServiceLocalFileFolder(RegistryKey cfgKey, out string value)
        {
            value = string.Empty;

            bool found = false;

            try
            {
                object val = cfgKey.GetValue(ConfigWebSrvLocalFilesFolder);
                if (val != null)
                {
                    value = val as string;
                    found = value != null;
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceWarning("VC > Exception in GetWebServiceLocalFileFolder: \"{0}\" - ignored.", ex.Message);
            }

            return found;
        }

        /// <summary>
        /// Callers pass the LDAP subkey here, not the plug-in root key.
        /// </summary>
        private static bool GetUseEnhancedSearchFlag(RegistryKey key, out bool value)
        {
            return GetBoolVal(key, LDAPConfigUseEnhancedSearch, out value);
        }

        private static bool GetConfigDebugFlag(RegistryKey cfgKey, out bool value)
        {
            return GetBoolVal(cfgKey, ConfigDebugModeEnabled, out value);
        }

        /// <summary>
        /// Examples: "True", "false" and "FALSE" parse through bool.TryParse. DWORD 1 becomes "1"
        /// and returns true, and "0" returns false with success. "yes" traces an error and returns
        /// false.
        /// </summary>
        private static bool GetBoolVal(RegistryKey cfgKey, string keyName, out bool value)
        {
            value = false;

            if (cfgKey == null)
            {
                Tracer.TraceError("VC > GetBoolVal > RegistryKey is null");
                return false;
            }

            if (string.IsNullOrWhiteSpace(keyName))
            {
                Tracer.TraceError("VC > GetBoolVal > KeyName is null or empty");
                return false;
            }

            try
            {
                object temp = cfgKey.GetValue(keyName);
                if (temp == null)
                    return false;

                string strVal = temp.ToString();
                if (bool.TryParse(strVal, out value))
                    return true;

                if (strVal.Equals("1"))
                {
                    value = true;
                    return true;
                }

                // value is already false from the start of the method, so only success needs
                // reporting.
                if (strVal.Equals("0"))
                    return true;

                Tracer.TraceError("VC > GetBoolVal > Unable to parse a boolean value out of configuration '{0}'", keyName);
            }
            catch (Exception ex)
            {
                Tracer.TraceError($"VC > Exception occured in GetBoolVal (KeyName: '{keyName}'). Exception message: '{ex.Message}'");
            }

            return false;
        }

        /// <summary>
        /// value is int.MinValue whenever false is returned for a null key, a blank name or a
        /// missing value. SaveSettings relies on that for a missing Port never matching 712.
        /// </summary>
        private static bool GetIntVal(RegistryKey cfgKey, string keyName, out int value)
        {
            value = int.MinValue;

            if (cfgKey == null)
            {
                Tracer.TraceError("VC > GetIntVal > RegistryKey is null");
                return false;
            }

            if (string.IsNullOrWhiteSpace(keyName))
            {
                Tracer.TraceError("VC > GetIntVal > KeyName is null or empty");
                return false;
            }

            try
            {
                object temp = cfgKey.GetValue(keyName);
                if (temp == null)
                    return false;

                // DWORD data and numeric strings both parse through ToString; "12a" returns false
                // and sets value to 0.
                if (!int.TryParse(temp.ToString(), out value))
                {
                    Tracer.TraceError("VC > GetIntVal > Unable to parse a Int32 value out of configuration '{0}'.", keyName);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Tracer.TraceError($"VC > Exception occured in GetIntVal (KeyName: '{keyName}'). Exception message: '{ex.Message}'");
            }

            return false;
        }
        #endregion ReadSettingsMethods

        /// <summary>
        /// Returns "7" unless a higher DWORD SkinVersion sits in the HKCU Options key above the
        /// plug-in key. A DWORD ForcedSkinVersion of 7 in the plug-in key then forces "7" again.
        /// </summary>
        public string ReadSkinVersion()
        {
            var defaultVersion = 7;

            if (string.IsNullOrWhiteSpace(RegistryRootKey))
            {
                Tracer.TraceError("VC > ReadSkinVersion > RegistryRootKey is empty or null > Using default value for skin version (7)");
                return defaultVersion.ToString();
            }

            try
            {
                // Removing the plug-in suffix from RegistryRootKey leaves the path of the Options
                // key that holds SkinVersion.
                string RegistryRootKeyForSkinVersion = RegistryRootKey.Replace(@"\PlugIns\{FC76152D-C278-43F6-ADB9-D28CD530907B}", string.Empty);

                var rootkey = Registry.CurrentUser.OpenSubKey(RegistryRootKeyForSkinVersion);
                if (rootkey != null) {
                    Tracer.TraceInformation("VC > ReadSkinVersion > Reading key 'SkinVersion' from '{0}'", RegistryRootKeyForSkinVersion);

                    // as int? yields a value only for DWORD data. String data, including the
                    // string default used when the value is missing, gives null and leaves the
                    // version unchanged. DWORD 9 gives Max(9, 7) = 9, and DWORD 5 stays 7.
                    int? skinVersion = rootkey.GetValue("SkinVersion", defaultVersion.ToString()) as int?;
                    if (skinVersion.HasValue)
                    {
                        defaultVersion = Math.Max(skinVersion.Value, defaultVersion);

                        Tracer.TraceInformation("VC > ReadSkinVersion > SkinVersion found > Value: '{0}'", defaultVersion);
                    }
                }

                var thisKey = Registry.CurrentUser.OpenSubKey(RegistryRootKey);
                if (thisKey != null) {
                    Tracer.TraceInformation("VC > ReadSkinVersion > Reading key 'ForcedSkinVersion' from '{0}'", RegistryRootKey);

                    // Only the exact value 7 has an effect. A SkinVersion of 9 is turned back into
                    // 7, while a ForcedSkinVersion of 8 changes nothing.
                    int? forcedSkinVersion = thisKey.GetValue("ForcedSkinVersion", "7") as int?;
                    if (forcedSkinVersion.HasValue) {
                        if (forcedSkinVersion.Value == 7)
                        {
                            defaultVersion = 7;

                            Tracer.TraceInformation("VC > ReadSkinVersion > ForcedSkinVersion found > Value: 7");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any registry error is traced, and the version computed so far is returned.
                Tracer.TraceException(ex, "ReadSkinVersion");
            }

            Tracer.TraceInformation("VC > ReadSkinVersion > Using version {0}", defaultVersion.ToString());

            return defaultVersion.ToString();
        }
        #endregion Public methods
    }
}
