/*
 * Holds the portal's settings as settable properties and small nested option classes, filled by
 * binding the section named in GlobalConfigurationSection. A few members compute values instead of
 * storing them. The management service address lets the MGMT_API_ADDR environment variable
 * override the configured one. The non-editable users come from splitting one string. Help items
 * are looked up by key through a dictionary built on first use. The same object also serves the
 * management API's settings interface through two explicit members that forward to these.
 */
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.Portal.Startup.SessionCache;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.Portal.Infrastructure.Configuration
{
    /// <summary>
    /// Bound from the "globalConfiguration" section of appsettings.json.
    /// </summary>
    public class GlobalConfiguration : IGlobalConfiguration, VelbeNo.UC.ManagementAPI.IGlobalConfigurationSettings
    {
        /// <summary>
        /// Forwards to GetNonEditableUsers, so each read of this property builds a new list and
        /// changes to it are not kept.
        /// </summary>
        List<string> VelbeNo.UC.ManagementAPI.IGlobalConfigurationSettings.NonEditableUsers => GetNonEditableUsers();

        /// <summary>
        /// The management API's help link is simply HelpLinkUrl.
        /// </summary>
        string VelbeNo.UC.ManagementAPI.IGlobalConfigurationSettings.HelpLink => HelpLinkUrl;

        public const string GlobalConfigurationSection = "globalConfiguration";
        public int SccPort { get; set; }

        public int SessionTimeout { get; set; }

        public bool DisableAntiForgeryChecks { get; set; }

        public bool ShowExtendedErrorInformation { get; set; }

        public WebApi ManagementService { get; set; }
        
        public VelvodexOnDebug VelvodexOnDebug { get; set; }
        
        public VelvodexOnPlausibleTracking VelvodexOnPlausibleTracking { get; set; }
        
        public IdeaNoteTracking IdeaNoteTracking { get; set; }
        
        public ChatBot ChatBot { get; set; }
        
        public DebugPages DebugPages { get; set; }
        
        /// <summary>
        /// A non-empty MGMT_API_ADDR environment variable wins over the configured address. Without
        /// either this is null.
        /// </summary>
        public string ManagementServiceUri => Environment.GetEnvironmentVariable("MGMT_API_ADDR") is { } address && !string.IsNullOrEmpty(address) ? address : ManagementService?.Address;

        /// <summary>
        /// Off when the ManagementService section is absent.
        /// </summary>
        public bool ShouldLogMgmtApiRequests => ManagementService?.MustLogRequests ?? false;

        /// <summary>
        /// Read together with the matching SqlSessionCacheOptions or RedisSessionCacheOptions
        /// below.
        /// </summary>
        public string SessionCache { get; set; }

        public SqlSessionCacheOptions SqlSessionCacheOptions { get; set; }

        public RedisSessionCacheOptions RedisSessionCacheOptions { get; set; }

        public string PathBase { get; set; }

        public string CultureForTestAutomation { get; set; }

        /// <summary>
        /// Builds a new list on each call from the semicolon-separated NonEditable value. For
        /// example, " admin; ;ops " gives ["admin", "ops"]. A missing value gives an empty list.
        /// </summary>
        public List<string> GetNonEditableUsers()
        {
            // Either a missing Users section or a missing NonEditable value ends here.
            if (Users?.NonEditable is null)
            {
                return new List<string>();
            }
            
            // Trimming can leave a piece empty, such as " ", which the Where step then drops.
            // Duplicates and letter case are kept, so "admin;admin" gives two entries.
            return Users.NonEditable
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(user => user.Trim())
                .Where(user => user.Length > 0)
                .ToList();
        }

        /// <summary>
        /// Built from HelpItems on first lookup and then reused, so later changes to HelpItems are
        /// not seen.
        /// </summary>
        private Dictionary<string, HelpItem> helpItemsByKey;
        /// <summary>
        /// An unknown key gives an empty string. Duplicate keys in HelpItems make the first lookup
        /// throw, and a null key throws ArgumentNullException.
        /// </summary>
        public string GetHelpItemValueByKey(string key)
        {
            // The dictionary is not built on this path, so HelpItems assigned later will still be
            // picked up.
            if (HelpItems is null)
            {
                return string.Empty;
            }
            
            // ToDictionary throws ArgumentNullException for an item with a null Key, and
            // ArgumentException for a repeated key.
            helpItemsByKey ??= HelpItems.ToDictionary(x => x.Key, x => x);
            if (helpItemsByKey.TryGetValue(key, out var helpItem))
            {
                // A found item with a null Value returns null, not an empty string.
                return helpItem.Value;
            }
            
            return string.Empty;
        }

        public string HelpLinkUrl { get; set; }

        public string ProductVersion { get; set; }

        public ListView ListView { get; set; }

        public Users Users { get; set; }

        public List<HelpItem> HelpItems { get; set; }

        public UrlConfiguration IOsDuoMobile { get; set; }

        public UrlConfiguration AndroidGoogleAuthenticator { get; set; }

        public UrlConfiguration AndroidAuthy { get; set; }

        public UrlConfiguration AndroidDuoMobile { get; set; }

        public UrlConfiguration IOsGoogleAuthenticator { get; set; }

        public UrlConfiguration IOsAuthy { get; set; }

        public int MaxRequestLength { get; set; }
    }

    /// <summary>
    /// Address is read by ManagementServiceUri only when MGMT_API_ADDR is empty or unset.
    /// </summary>
    public class WebApi
    {
        public string Address { get; set; }

        public bool MustLogRequests { get; set; }
    }

    /// <summary>
    /// Key and Value pairs that GetHelpItemValueByKey searches by Key.
    /// </summary>
    public class HelpItem
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// NonEditable holds user names separated by semicolons.
    /// </summary>
    public class Users
    {
        public string NonEditable { get; set; }
    }

    /// <summary>
    /// Paging numbers for list pages, taken as they are bound.
    /// </summary>
    public class ListView
    {
        public int PageSize { get; set; }

        public int LogPageSize { get; set; }

        public int PaginationElements { get; set; }

        public int SkipElementsInPagination { get; set; }
    }

    public class AzureActiveDirectory
    {
        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        public string WebApiUri { get; set; }

        public string FederationMetadataAddress { get; set; }

        public string Wtrealm { get; set; }
    }

    public class Installation
    {
        public string Type { get; set; }
    }

    /// <summary>
    /// Holds one link URL. The six authenticator entries of GlobalConfiguration each use it, one
    /// per app and platform.
    /// </summary>
    public class UrlConfiguration
    {
        public string Url { get; set; }
    }
    
    public class VelvodexOnDebug
    {
        public bool ShowBuild { get; set; }
        
        public bool ShowHomeInfo { get; set; }
    }

    public class VelvodexOnPlausibleTracking
    {
        public bool Enabled { get; set; }
        
        public string Domain { get; set; }
    }

    public class IdeaNoteTracking
    {
        public bool Enabled { get; set; }
        
        public string Id { get; set; }
    }

    public class ChatBot
    {
        public bool Enabled { get; set; }
        
        public string Id { get; set; }
    }
    
    public class DebugPages
    {
        public bool Enabled { get; set; }
    }
}
