using System.Collections.Generic;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// Maps file category keys to display names taken from the portal resources. Keys are compared
    /// case-sensitively, because the dictionary uses the default string comparer.
    /// </summary>
    public class FileCategories
    {
        /// <summary>
        /// This constant specifies file category RingTones.
        /// </summary>
        public const string RingTones = "RingTones";

        /// <summary>
        /// This constant specifies file category CallRoutingScripts.
        /// </summary>
        public const string CallRoutingScripts = "CallRoutingScripts";

        /// <summary>
        /// This constant specifies file category Bitmaps.
        /// </summary>
        public const string Bitmaps = "Bitmaps";

        /// <summary>
        /// This constant specifies file category Announcements.
        /// </summary>
        public const string Announcements = "Announcements";

        /// <summary>
        /// This constant specifies file category HoldMusic.
        /// </summary>
        public const string HoldMusic = "HoldMusic";

        /// <summary>
        /// This constant specifies file category SystemAnnouncements.
        /// </summary>
        public const string SystemAnnouncements = "SystemAnnouncements";

        /// <summary>
        /// This constant specifies file category SampleAnnouncements.
        /// </summary>
        public const string SampleAnnouncements = "SampleAnnouncements";

        /// <summary>
        /// This constant specifies file category CallRecordings.
        /// </summary>
        public const string CallRecordings = "CallRecordings";

        /// <summary>
        /// This constant specifies file category Skins.
        /// </summary>
        public const string Skins = "Skins";

        /// <summary>
        /// This constant specifies file category SampleScripts.
        /// </summary>
        public const string SampleScripts = "SampleScripts";

        /// <summary>
        /// This constant specifies file category FaxAttachments.
        /// </summary>
        public const string FaxAttachments = "FaxAttachments";

        /// <summary>
        /// This constant specifies file category FaxCoverPages.
        /// </summary>
        public const string FaxCoverPages = "FaxCoverPages";

        /// <summary>
        /// This constant specifies file category FaxCoverGraphics.
        /// </summary>
        public const string FaxCoverGraphics = "FaxCoverGraphics";

        /// <summary>
        /// This constant specifies file category FaxLetterhead.
        /// </summary>
        public const string FaxLetterhead = "FaxLetterhead";

        /// <summary>
        /// This constant specifies file category AvatarBitmaps.
        /// </summary>
        public const string AvatarBitmaps = "AvatarBitmaps";

        /// <summary>
        /// This constant specifies file category Templates.
        /// </summary>
        public const string Templates = "Templates";

        /// <summary>
        /// This constant specifies file category Temporary.
        /// </summary>
        public const string Temporary = "Temporary";

        /// <summary>
        /// This constant specifies file category DcfProvisionigTemplate.
        /// </summary>
        public const string DcfProvisioningTemplate = "DcfProvisioningTemplate";

        /// <summary>
        /// This constant specifies file category DcfVendorPackage.
        /// </summary>
        public const string DcfVendorPackage = "DcfVendorPackage";

        /// <summary>
        /// This constant specifies file category DcfVendorPhoneImage.
        /// </summary>
        public const string DcfVendorPhoneImage = "DcfVendorPhoneImage";

        /// <summary>
        /// This constant specifies file category DcfLanguageFile.
        /// </summary>
        public const string DcfLanguageFile = "DcfLanguageFile";

        /// <summary>
        /// This constant specifies file category DcfFirmware.
        /// </summary>
        public const string DcfFirmware = "DcfFirmware";

        /// <summary>
        /// This constant specifies file category DcfLogo.
        /// </summary>
        public const string DcfLogo = "DcfLogo";

        /// <summary>
        /// This constant specifies file category CallRoutingScripts.
        /// </summary>
        public const string CallRoutingScriptsLua = "CallRoutingScriptsLua";

        /// <summary>
        /// This constant specifies file category SampleScripts.
        /// </summary>
        public const string SampleScriptsLua = "SampleScriptsLua";

        /// <summary>
        /// This constant specifies file category DcfConfigFiles, that are not part of provisioning.
        /// </summary>
        public const string RemoteConnectorConfigFile = "RemoteConnectorConfigFile";

        /// <summary>
        /// This constant specifies file, that are used to add user issuer certificates in CCM devices.
        /// </summary>
        public const string DcfDeviceIssuerFile = "DcfDeviceIssuerFile";

        /// <summary>
        /// The value must be the last one.
        /// </summary>
        public const string MaxValue = "MaxValue";

        /// <summary>
        /// This constant specifies file category Other.
        /// </summary>
        public const string Other = "Other";

        /// <summary>
        /// This constant specifies selector for all files.
        /// </summary>
        public const string All = "All";

        /// <summary>
        /// This table is built once per instance, so the resource strings are read when the object
        /// is constructed. MaxValue and All have no entry here, which means GetCategory returns
        /// them unchanged. A new category constant needs its own entry, or it will also appear as
        /// its raw key.
        /// </summary>
        private readonly Dictionary<string, string> categoriesResources = new Dictionary<string, string>
        {
            {RingTones, Resources.File_Category_RingTones},
            {CallRoutingScripts, Resources.File_Category_CallRoutingScripts},
            {Bitmaps, Resources.File_Category_Bitmaps},
            {Announcements, Resources.File_Category_Announcements},
            {HoldMusic, Resources.File_Category_HoldMusic},
            {SystemAnnouncements, Resources.File_Category_SystemAnnouncements},
            {SampleAnnouncements, Resources.File_Category_SampleAnnouncements},
            {CallRecordings, Resources.File_Category_CallRecordings},
            {Skins, Resources.File_Category_Skins},
            {SampleScripts, Resources.File_Category_SampleScripts},
            {FaxAttachments, Resources.File_Category_FaxAttachments },
            {FaxCoverPages, Resources.File_Category_FaxCoverPages },
            {FaxCoverGraphics, Resources.File_Category_FaxCoverGraphics },
            {FaxLetterhead, Resources.File_Category_FaxLetterhead },
            {AvatarBitmaps, Resources.File_Category_AvatarBitmaps},
            {Templates, Resources.File_Category_Templates},
            {Temporary, Resources.File_Category_Temporary},
            {DcfProvisioningTemplate, Resources.File_Category_DcfProvisioningTemplate},
            {DcfVendorPackage, Resources.File_Category_DcfVendorPackage},
            {DcfVendorPhoneImage, Resources.File_Category_DcfVendorPhoneImage},
            {DcfLanguageFile, Resources.File_Category_DcfLanguageFile},
            {DcfFirmware, Resources.File_Category_DcfFirmware},
            {DcfLogo, Resources.File_Category_DcfLogo},
            {CallRoutingScriptsLua, Resources.File_Category_CallRoutingScriptsLua},
            {SampleScriptsLua, Resources.File_Category_SampleScriptsLua},
            {RemoteConnectorConfigFile, Resources.File_Category_RemoteConnectorConfigFile},
            {DcfDeviceIssuerFile, Resources.File_Category_DcfDeviceIssuerFile},
            {Other, Resources.File_Category_Other}
        };

        /// <summary>
        /// Get translated name.
        /// </summary>
        /// <param name="categoryType">File category for translation.</param>
        public string GetCategory(string categoryType)
        {
            // An unknown key falls back to the key itself, so "MaxValue" returns "MaxValue". A
            // null categoryType makes TryGetValue throw ArgumentNullException instead of falling
            // back.
            return categoriesResources.TryGetValue(categoryType, out var categoriesResource) ? categoriesResource : categoryType;
        }
    }
}
