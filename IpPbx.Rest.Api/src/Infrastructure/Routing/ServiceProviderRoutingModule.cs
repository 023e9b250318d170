/*
 * Defines the routes of the service provider management API as a list of RoutingTemplate entries
 * built in the constructor. Each entry pairs a route name with a URL template under Prefix plus
 * api/{version}/serviceprovider. Each also carries defaults that name the controller and mark
 * optional route parameters, and sometimes a comma-separated set of allowed HTTP methods. Prefix
 * is read after the base constructor has run with the testing flag. Several resources are split
 * across entries by path and method, so one controller serves both a collection route and an item
 * route.
 */
using System.Collections.Generic;
using System.Web.Http;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
    /// <summary>
    /// Module, that contains routing templates for the service provider management service
    /// </summary>
    public class ServiceProviderRoutingModule : RoutingModule
    {
        /// <summary>
        /// isTesting is only forwarded to the base class. Its default lets callers build the module
        /// without arguments.
        /// </summary>
        public ServiceProviderRoutingModule(bool isTesting = false)
            : base(isTesting)
        {
            // Assigning a new list replaces whatever RoutingTemplates held after the base
            // constructor, so every route of this module must be listed here. Example: GET
            // api/{version}/serviceprovider/administrationprofiles/users matches the first entry
            // with userId left unset, while .../users/7 matches only the getById template, which
            // binds 7 to userId. Trunks are split in the same way: GET and POST go to .../trunks/
            // and GET, PUT and DELETE go to .../trunks/{trunkId}, so a PUT without an id matches
            // neither entry. Number ranges and abandoned public numbers both require {trunkId} but
            // leave {numberRangeId} optional. Entries without a method string leave that argument
            // to RoutingTemplate's default.
            RoutingTemplates = new List<RoutingTemplate>
            {

                #region <ServiceProvider/AdministrationProfilesUser API>

                new RoutingTemplate(
                    "serviceProvider/adminprofiles/user/get",
                    Prefix + "api/{version}/serviceprovider/administrationprofiles/users",
                    new
                    {
                        controller = "AdministrationProfilesUser",
                        userId = RouteParameter.Optional
                    },
                    "GET"),
                new RoutingTemplate(
                    "serviceProvider/adminprofiles/user/getById",
                    Prefix + "api/{version}/serviceprovider/administrationprofiles/users/{userId}",
                    new
                    {
                        controller = "AdministrationProfilesUser"
                    },
                    "GET"),
                new RoutingTemplate(
                    "serviceProvider/adminprofiles/user/post",
                    Prefix + "api/{version}/serviceprovider/administrationprofiles/{profileId}/users/{userId}",
                    new
                    {
                        controller = "AdministrationProfilesUser"
                    },
                    "POST"),

                #endregion <ServiceProvider/AdministrationProfilesUser API>

                #region <ServiceProvider/AdministrationProfiles API>

                new RoutingTemplate(
                    "serviceProvider/adminprofiles",
                    Prefix + "api/{version}/serviceprovider/administrationprofiles/{profileId}",
                    new
                    {
                        controller = "AdministrationProfiles",
                        profileId = RouteParameter.Optional
                    }),

                #endregion <ServiceProvider/AdministrationProfiles API>

                #region <ServiceProvider/Trunks API>

                new RoutingTemplate(
                    "serviceProvider/trunks",
                    Prefix + "api/{version}/serviceprovider/trunks/",
                    new
                    {
                        controller = "Trunks"
                    },
                    "GET,POST"),
                new RoutingTemplate(
                    "serviceProvider/trunks/{trunkId}",
                    Prefix + "api/{version}/serviceprovider/trunks/{trunkId}",
                    new
                    {
                        controller = "Trunks"
                    },
                    "GET,PUT,DELETE"),

                #endregion <ServiceProvider/Trunks API>

                #region <Tenant/TrunkGroup API>

                new RoutingTemplate(
                    "serviceProvider/trunkgroups",
                    Prefix + "api/{version}/serviceprovider/trunkgroups/",
                    new
                    {
                        controller = "TrunkGroups"
                    }),

                #endregion <Tenant/TrunkGroup API>

                #region <ServiceProvider/TrunkDefault API>

                new RoutingTemplate(
                    "serviceProvider/trunkdefaultvalues",
                    Prefix + "api/{version}/serviceprovider/trunkdefaultvalues",
                    new
                    {
                        controller = "TrunkDefaults"
                    }),

                #endregion <ServiceProvider/TrunkDefault API>

                #region <ServiceProvider/NumberRange API>

                new RoutingTemplate(
                    "serviceProvider/numberranges",
                    Prefix + "api/{version}/serviceprovider/trunks/{trunkId}/numberranges/{numberRangeId}",
                    new
                    {
                        controller = "NumberRanges",
                        numberRangeId = RouteParameter.Optional
                    }),

                #endregion <ServiceProvider/NumberRange API>

                #region <ServiceProvider/AbandonedPublicNumber API>

                new RoutingTemplate(
                    "serviceProvider/abandonedpublicnumbers",
                    Prefix + "api/{version}/serviceprovider/trunks/{trunkId}/abandonedpublicnumbers/{numberRangeId}",
                    new
                    {
                        controller = "AbandonedPublicNumbers",
                        numberRangeId = RouteParameter.Optional
                    }),

                #endregion <ServiceProvider/AbandonedPublicNumber API>

                #region <ServiceProvider/MadiaEncryption API>

                new RoutingTemplate(
                    "serviceProvider/mediaencryption",
                    Prefix + "api/{version}/serviceprovider/mediaencryption",
                    new
                    {
                        controller = "MediaEncryption"
                    }),

                #endregion <ServiceProvider/MadiaEncryption API>

                #region <SerivceProvider/Hardphones API>

                new RoutingTemplate(
                    "serviceprovider/hardphones/settings",
                    Prefix + "api/{version}/serviceprovider/hardphones/settings",
                    new
                    {
                        controller = "ProviderHardphone"
                    }),

                #endregion <SerivceProvider/Hardphones API>

                #region <SerivceProvider/SystemSettings API>

                new RoutingTemplate(
                    "serviceprovider/systemsettings",
                    Prefix + "api/{version}/serviceprovider/systemsettings",
                    new
                    {
                        controller = "SystemSettings"
                    }),

                #endregion <SerivceProvider/SystemSettings API>

                #region <SerivceProvider/HardphoneDcfFirmware API>

                new RoutingTemplate(
                    "serviceprovider/hardphones/dcffirmwares",
                    Prefix + "api/{version}/serviceprovider/hardphones/dcffirmwares",
                    new
                    {
                        controller = "HardphoneDcfFirmware",
                    },
                    "GET,POST"),

                #endregion <SerivceProvider/HardphoneDcfFirmware API>

                #region <SerivceProvider/HardphoneFirmware API>

                new RoutingTemplate(
                    "serviceprovider/hardphones/firmwares",
                    Prefix + "api/{version}/serviceprovider/hardphones/firmwares",
                    new
                    {
                        controller = "HardphoneFirmware"
                    },
                    "GET,POST"),
                new RoutingTemplate(
                    "serviceprovider/hardphones/firmwares/{phoneId}",
                    Prefix + "api/{version}/serviceprovider/hardphones/firmwares/{phoneId}",
                    new
                    {
                        controller = "HardphoneFirmware"
                    },
                    "GET,DELETE"),
                new RoutingTemplate(
                    "serviceprovider/hardphones/firmwares/enabled",
                    Prefix + "api/{version}/serviceprovider/hardphones/firmwares/{phoneId}/enabled",
                    new
                    {
                        controller = "HardphoneFirmwareEnabled"
                    }),

                #endregion <SerivceProvider/HardphoneFirmware API>

                #region <SerivceProvider/HardphoneLogo API>

                new RoutingTemplate(
                    "serviceprovider/hardphones/logos",
                    Prefix + "api/{version}/serviceprovider/hardphones/logos",
                    new
                    {
                        controller = "HardphoneLogo"
                    },
                    "GET,POST"),
                new RoutingTemplate(
                    "serviceprovider/hardphones/logos/{phoneId}",
                    Prefix + "api/{version}/serviceprovider/hardphones/logos/{phoneId}",
                    new
                    {
                        controller = "HardphoneLogo"
                    },
                    "GET,DELETE"),
                new RoutingTemplate(
                    "serviceprovider/hardphones/logos/enabled",
                    Prefix + "api/{version}/serviceprovider/hardphones/logos/{phoneId}/enabled",
                    new
                    {
                        controller = "HardphoneLogoEnabled"
                    }),

                #endregion <SerivceProvider/HardphoneLogo API>
                
				#region <ServiceProvider/Smtp API>

				new RoutingTemplate(
					"serviceProvider/smtp",
					Prefix + "api/{version}/serviceprovider/smtp",
					new
					{
						controller = "SmtpSettings"
					}),

				#endregion <ServiceProvider/Smtp API>

				#region <ServiceProvider/ProductInfo API>

				new RoutingTemplate(
					"serviceProvider/productinfo",
					Prefix + "api/{version}/serviceprovider/productinfo",
					new
					{
						controller = "ProductInfo"
					}),

				#endregion <ServiceProvider/ProductInfo API>

				#region <ServiceProvider/FisConnection API >

				new RoutingTemplate(
					"serviceprovider/fisConnection",
					Prefix + "api/{version}/serviceprovider/fisConnection",
					new{ controller = "FisConnection"}, "GET"),

				#endregion <ServiceProvider/FisConnection API >
				
            };
        }
    }
}
