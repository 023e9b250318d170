/*
 * Declares the routes of the per-user part of the API. Each entry pairs a route name with a URL
 * template under the versioned api path, a default controller, and the HTTP methods the route is
 * for. Several controllers are reached by more than one route: either a collection route and an
 * item route with one more id, or, as with UserHardphone, two paths split by verb. The module
 * holds no state beyond this list, which the constructor assigns to RoutingTemplates.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
    /// <summary>
    /// Routes of the user (users/{UserId}/...) controllers, with the paths of the generated client. Literal segments
    /// come before parameters, so "users/list" is not taken for "users/{UserId}". Ids follow the
    /// route names the data providers link to (the path without its parameters, "user/..." for a
    /// user's routes); a path whose short id is taken uses the path itself.
    /// </summary>
    public class UserRoutingModule : RoutingModule
    {
        /// <summary>
        /// isTesting is only handed on to the base. Prefix is read after the base constructor has
        /// run, so whatever the base set there starts every template.
        /// </summary>
        public UserRoutingModule(bool isTesting = false)
            : base(isTesting)
        {
            // Item routes reuse the controller of their collection route and add one route value.
            // For example, users/{UserId}/personalphonebook/{id} reaches PersonalPhonebook for
            // GET, PUT and DELETE, while users/{UserId}/personalphonebook reaches it for GET and
            // POST. A POST to .../hardphonelist goes to UserHardphone, whose .../hardphones route
            // lists only GET and PUT. TwoFactorReset exists in more than one namespace, so which
            // class answers is settled by NamespaceHttpControllerSelector from the route's
            // namespace token.
            RoutingTemplates = new List<RoutingTemplate>
            {
                new RoutingTemplate("user/currentuserid", Prefix + "api/{version}/users/currentuserid", new { controller = "CurrentUser" }, "GET"),
                new RoutingTemplate("user/filecategoryextensions", Prefix + "api/{version}/users/filecategoryextensions", new { controller = "UserFileCategoryExtensions" }, "GET"),
                new RoutingTemplate("user/hardphonekeyfunctions", Prefix + "api/{version}/users/hardphonekeyfunctions", new { controller = "UserHardphoneKeyFunctions" }, "GET"),
                new RoutingTemplate("user/currentuser/roles", Prefix + "api/{version}/users/currentuser/roles", new { controller = "CurrentUserRoles" }, "GET"),
                new RoutingTemplate("user/files/content", Prefix + "api/{version}/users/files/{fileId}/content", new { controller = "UserFileContents" }, "GET"),
                new RoutingTemplate("user/userinfo", Prefix + "api/{version}/users/{UserId}", new { controller = "UserInformation" }, "GET"),
                new RoutingTemplate("user/buttons", Prefix + "api/{version}/users/{UserId}/buttons", new { controller = "Buttons" }, "GET,POST"),
                new RoutingTemplate("user/callintrusion", Prefix + "api/{version}/users/{UserId}/callintrusion", new { controller = "CallIntrusion" }, "GET"),
                new RoutingTemplate("user/callsignaling", Prefix + "api/{version}/users/{UserId}/callsignaling", new { controller = "CallSignaling" }, "GET"),
                new RoutingTemplate("user/clientpreferences", Prefix + "api/{version}/users/{UserId}/clientpreferences", new { controller = "ClientPreferences" }, "GET,PUT"),
                new RoutingTemplate("user/codecfilter", Prefix + "api/{version}/users/{UserId}/codecfilter", new { controller = "UserCodecFilter" }, "GET"),
                new RoutingTemplate("user/cticonfiguration", Prefix + "api/{version}/users/{UserId}/cticonfiguration", new { controller = "CTIConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/faxforwarding", Prefix + "api/{version}/users/{UserId}/faxforwarding", new { controller = "FaxForwarding" }, "GET,POST"),
                new RoutingTemplate("user/featurelist", Prefix + "api/{version}/users/{UserId}/featurelist", new { controller = "UserFeatureList" }, "GET"),
                new RoutingTemplate("user/files", Prefix + "api/{version}/users/{UserId}/files", new { controller = "UserFiles" }, "GET,POST"),
                new RoutingTemplate("user/forwardingconfiguration", Prefix + "api/{version}/users/{UserId}/forwardingconfiguration", new { controller = "ForwardingConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/fullUserinfo", Prefix + "api/{version}/users/{UserId}/full", new { controller = "FullUserInformation" }, "GET"),
                new RoutingTemplate("user/functionalpermissions", Prefix + "api/{version}/users/{UserId}/functionalpermissions", new { controller = "UserFunctionalPermissions" }, "GET"),
                new RoutingTemplate("user/groups", Prefix + "api/{version}/users/{UserId}/groups", new { controller = "UserGroups" }, "GET,PUT,DELETE"),
                new RoutingTemplate("user/hardphones", Prefix + "api/{version}/users/{UserId}/hardphones", new { controller = "UserHardphone" }, "GET,PUT"),
                new RoutingTemplate("user/hardphonelist", Prefix + "api/{version}/users/{UserId}/hardphonelist", new { controller = "UserHardphone" }, "POST"),
                new RoutingTemplate("user/home", Prefix + "api/{version}/users/{UserId}/home", new { controller = "UserHome" }, "GET"),
                new RoutingTemplate("user/image", Prefix + "api/{version}/users/{UserId}/image", new { controller = "UserImage" }, "GET,POST"),
                new RoutingTemplate("user/imageasset", Prefix + "api/{version}/users/{UserId}/imageasset", new { controller = "ImageAsset" }, "GET"),
                new RoutingTemplate("user/keymodules", Prefix + "api/{version}/users/{UserId}/keymodules", new { controller = "KeyModules" }, "POST,DELETE"),
                new RoutingTemplate("user/linekey", Prefix + "api/{version}/users/{UserId}/linekeys", new { controller = "LineKey" }, "GET,POST"),
                new RoutingTemplate("user/mediatypeencryption", Prefix + "api/{version}/users/{UserId}/mediatypeencryption", new { controller = "MediaTypeEncryption" }, "GET,PUT"),
                new RoutingTemplate("user/ownnumbers", Prefix + "api/{version}/users/{UserId}/ownnumbers", new { controller = "OwnNumbers" }, "GET"),
                new RoutingTemplate("user/personalphonebook", Prefix + "api/{version}/users/{UserId}/personalphonebook", new { controller = "PersonalPhonebook" }, "GET,POST"),
                new RoutingTemplate("user/phonebook", Prefix + "api/{version}/users/{UserId}/phonebook", new { controller = "UserPhonebook" }, "GET"),
                new RoutingTemplate("user/phoneconfig", Prefix + "api/{version}/users/{UserId}/phoneconfig", new { controller = "PhoneConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/phonecopyconfig", Prefix + "api/{version}/users/{UserId}/phonecopyconfig", new { controller = "PhoneCopyConfiguration" }, "GET"),
                new RoutingTemplate("user/phonekeys", Prefix + "api/{version}/users/{UserId}/phonekeys", new { controller = "PhoneKeys" }, "GET,PUT"),
                new RoutingTemplate("user/quickconfigmobiledevices", Prefix + "api/{version}/users/{UserId}/quickconfigmobiledevices", new { controller = "QuickConfigMobileDevices" }, "GET"),
                new RoutingTemplate("user/relations", Prefix + "api/{version}/users/{UserId}/relations", new { controller = "UserRelations" }, "GET"),
                new RoutingTemplate("user/ringtones", Prefix + "api/{version}/users/{UserId}/ringtones", new { controller = "Ringtones" }, "GET,POST"),
                new RoutingTemplate("user/roles", Prefix + "api/{version}/users/{UserId}/roles", new { controller = "Roles" }, "GET"),
                new RoutingTemplate("user/secretariate", Prefix + "api/{version}/users/{UserId}/secretariate", new { controller = "Secretariate" }, "GET,POST,PUT"),
                new RoutingTemplate("user/secretariateinfo", Prefix + "api/{version}/users/{UserId}/secretariateinfo", new { controller = "SecretariateInfo" }, "GET"),
                new RoutingTemplate("user/shortcuts", Prefix + "api/{version}/users/{UserId}/shortcuts", new { controller = "Shortcuts" }, "GET,PUT"),
                new RoutingTemplate("user/skinfile", Prefix + "api/{version}/users/{UserId}/skinfile", new { controller = "SkinFile" }, "GET,POST,DELETE"),
                new RoutingTemplate("user/speeddials", Prefix + "api/{version}/users/{UserId}/speeddials", new { controller = "SpeedDials" }, "GET,PUT"),
                new RoutingTemplate("user/swyxphonecredentials", Prefix + "api/{version}/users/{UserId}/swyxphonecredentials", new { controller = "VelvodexPhoneCredentials" }, "GET,POST"),
                new RoutingTemplate("user/twofactorreset", Prefix + "api/{version}/users/{UserId}/twofactorreset", new { controller = "TwoFactorReset" }, "POST"),
                new RoutingTemplate("user/userself", Prefix + "api/{version}/users/{UserId}/userself", new { controller = "UserSelfConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/voicemail", Prefix + "api/{version}/users/{UserId}/voicemail", new { controller = "Voicemail" }, "GET,PUT"),
                new RoutingTemplate("user/activedevices", Prefix + "api/{version}/users/{userId}/activedevices", new { controller = "UserActiveDevices" }, "GET"),
                new RoutingTemplate("user/callconfiguration", Prefix + "api/{version}/users/{userId}/callconfiguration", new { controller = "CallConfiguration" }, "GET"),
                new RoutingTemplate("user/callerlistconfiguration", Prefix + "api/{version}/users/{userId}/callerlistconfiguration", new { controller = "CallerListConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/callproperties", Prefix + "api/{version}/users/{userId}/callproperties", new { controller = "CallProperties" }, "GET,PUT"),
                new RoutingTemplate("user/faxnumber", Prefix + "api/{version}/users/{userId}/faxnumber", new { controller = "FaxNumber" }, "GET"),
                new RoutingTemplate("user/featureprofile", Prefix + "api/{version}/users/{userId}/featureprofile", new { controller = "FeatureProfile" }, "GET"),
                new RoutingTemplate("user/instantmessagepolicy", Prefix + "api/{version}/users/{userId}/instantmessagepolicy", new { controller = "InstantMessagePolicy" }, "GET"),
                new RoutingTemplate("user/location", Prefix + "api/{version}/users/{userId}/location", new { controller = "Location" }, "GET"),
                new RoutingTemplate("user/presenceconfiguration", Prefix + "api/{version}/users/{userId}/presenceconfiguration", new { controller = "PresenceConfiguration" }, "GET"),
                new RoutingTemplate("user/redialconfiguration", Prefix + "api/{version}/users/{userId}/redialconfiguration", new { controller = "RedialConfiguration" }, "GET,PUT"),
                new RoutingTemplate("user/skins", Prefix + "api/{version}/users/{userId}/skins", new { controller = "Skins" }, "GET,POST,DELETE"),
                new RoutingTemplate("user/speeddialimage", Prefix + "api/{version}/users/{userId}/speeddialimage", new { controller = "SpeedDialImage" }, "GET"),
                new RoutingTemplate("user/tenant", Prefix + "api/{version}/users/{userId}/tenant", new { controller = "Tenant" }, "GET"),
                new RoutingTemplate("user/voicenumber", Prefix + "api/{version}/users/{userId}/voicenumber", new { controller = "VoiceNumber" }, "GET"),
                new RoutingTemplate("user/buttons/export", Prefix + "api/{version}/users/{UserId}/buttons/export", new { controller = "ButtonsExport" }, "GET"),
                new RoutingTemplate("user/buttons/import", Prefix + "api/{version}/users/{UserId}/buttons/import", new { controller = "ButtonsImport" }, "POST"),
                new RoutingTemplate("user/personalphonebook/export", Prefix + "api/{version}/users/{UserId}/personalphonebook/export", new { controller = "PersonalPhonebookExport" }, "GET"),
                new RoutingTemplate("user/personalphonebook/import", Prefix + "api/{version}/users/{UserId}/personalphonebook/import", new { controller = "PersonalPhonebookImport" }, "POST"),
                new RoutingTemplate("user/personalphonebook/importvalidation", Prefix + "api/{version}/users/{UserId}/personalphonebook/importvalidation", new { controller = "PersonalPhonebookImportValidation" }, "POST"),
                new RoutingTemplate("user/voicemail/file", Prefix + "api/{version}/users/{UserId}/voicemail/file", new { controller = "VoicemailFile" }, "POST"),
                new RoutingTemplate("user/voicemail/remoteinquirypinvalidate", Prefix + "api/{version}/users/{UserId}/voicemail/remoteinquirypinvalidate", new { controller = "RemoteInquiryPinValidation" }, "GET"),
                new RoutingTemplate("users/{UserId}/voicemail/file/{fileId}", Prefix + "api/{version}/users/{UserId}/voicemail/file/{fileId}", new { controller = "VoicemailFile" }, "GET,DELETE"),
                new RoutingTemplate("users/{UserId}/files/{fileId}", Prefix + "api/{version}/users/{UserId}/files/{fileId}", new { controller = "UserFiles" }, "DELETE"),
                new RoutingTemplate("users/{UserId}/linekeys/{lineKeyId}", Prefix + "api/{version}/users/{UserId}/linekeys/{lineKeyId}", new { controller = "LineKey" }, "GET"),
                new RoutingTemplate("users/{UserId}/personalphonebook/{id}", Prefix + "api/{version}/users/{UserId}/personalphonebook/{id}", new { controller = "PersonalPhonebook" }, "GET,PUT,DELETE"),
                new RoutingTemplate("users/{UserId}/secretariate/{partnerUserId}", Prefix + "api/{version}/users/{UserId}/secretariate/{partnerUserId}", new { controller = "Secretariate" }, "GET,DELETE"),
                new RoutingTemplate("users/{UserId}/shortcuts/{shortcutId}", Prefix + "api/{version}/users/{UserId}/shortcuts/{shortcutId}", new { controller = "Shortcuts" }, "GET,DELETE"),
                new RoutingTemplate("users/{UserId}/bulkDelete", Prefix + "api/{version}/users/{UserId}/bulkDelete", new { controller = "UserBulkDeletion" }, "POST"),
                new RoutingTemplate("users/{UserId}/speeddials/{speedDialId}", Prefix + "api/{version}/users/{UserId}/speeddials/{speedDialId}", new { controller = "SpeedDials" }, "GET,DELETE"),
            };
        }
    }
}
