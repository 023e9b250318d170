/*
 * Removes entities left behind by test automation runs from a tenant's configuration and makes
 * sure a fixed set of groups exists. Each Delete method follows one pattern: it asks the shared
 * dataProvider for one kind of entity, narrows the list by a name prefix, a fixed identifier or
 * not at all, then deletes each match while tracing a running count. Each Delete method wraps its
 * whole query and loop in one try block that logs and swallows the exception, so a failure skips
 * only the remaining entities of that kind and the method still returns normally. DeleteDeskPhones
 * configures the hardphone provider through SetRpsClient before it deletes anything, and
 * DeleteLocations empties a location's undeliverable calls number before deleting it.
 * SetupRequiredObjects has no try block, so its exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbxCDSSharedLib;
using TorroTia.Tracing;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;
using DcfDeviceInfo = IpPbx.Rest.Domain.UserDomain.DcfDeviceInfo;


namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Controller to clean up test automation entities
    /// </summary>
    [UsedImplicitly]
    public class TestAutomationCleanupController : IpPbxTenantController
    {
        public const string ScopedRouteValueKey = "cleanupScope";
        /// <summary>
        /// Injected client that SetRpsClient hands to the hardphone provider together with the
        /// configuration flag.
        /// </summary>
        private readonly IRedirectProvisioningService rpsClient;
        public TestAutomationCleanupController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient) : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        /// <summary>
        /// Builds a new IpPbxConfiguration on every call, reads whether RPS is enabled and passes
        /// that flag with the injected client to dataProvider.Hardphones, so later device deletions
        /// there use this setting.
        /// </summary>
        private void SetRpsClient()
        {
            var ipPbxConfig = new IpPbxConfiguration();
            var isRpsEnabled = ipPbxConfig.IsRpsEnabled();
            dataProvider.Hardphones.SetRpsClient(isRpsEnabled, rpsClient);
        }

        /// <summary>
        /// Empties the undeliverable calls number on every location the provider returns for the
        /// TestAutomationLocation filter, saving each changed location through EditLocation. The
        /// counter only advances for locations that are changed, while the total counts all
        /// returned locations: with three locations of which only the second has a number, the
        /// single trace line reads 1/3.
        /// </summary>
        private void ClearUndeliverableCallsNumberFromLocations()
        {
            try
            {
                // Requests page 1 with a page size of int.MaxValue so that one call is meant to
                // return every matching location.
                DomainList<LocationInfo> locations = dataProvider.Locations.GetLocations("TestAutomationLocation", 1, int.MaxValue);
                int count = 1;
                foreach (LocationInfo locationInfo in locations.Results)
                {
                    if (!string.IsNullOrEmpty(locationInfo.UndeliverableCallsNumber))
                    {
                        logger.TraceInfo($"TestAutomationCleanup: Clearing undeliverable calls number for location {locationInfo.Id} ({count++}/{locations.Results.Count()})");
                        locationInfo.UndeliverableCallsNumber = String.Empty;
                        dataProvider.Locations.EditLocation(locationInfo.Id, locationInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of users failed:", ex);
                // Continue...
            }
        }
        /// <summary>
        /// Deletes every user whose name matches the fixed prefixes, one DeleteUser call per user
        /// ID.
        /// </summary>
        private void DeleteUsers()
        {
            try
            {
                // && binds tighter than ||, so the TestAutomationAdmin exclusion applies only to
                // the TestAutomation prefix: TestAutomationAdmin1 is kept, while a name starting
                // with TA_ or one of the other fixed prefixes is deleted regardless. A user with a
                // null Name throws here, and the catch below then skips the whole user cleanup.
                List<UserWebInfo> userWebInfos = dataProvider.Users.GetUserList(new UserViewParameters { Page = 1, PageSize = Int32.MaxValue }).Results.Where(x => x.Name.StartsWith("TestAutomation") && !x.Name.StartsWith("TestAutomationAdmin") || x.Name.StartsWith("TA_") || x.Name.StartsWith("Jordan Sample") || x.Name.StartsWith("Casey Example")).ToList();
                int count = 1;
                foreach (UserWebInfo userWebInfo in userWebInfos)
                {
                    // count++ is a post-increment inside the string, so the first line reads 1/N
                    // and the last N/N.
                    logger.TraceInfo($"TestAutomationCleanup: Deleting user {userWebInfo.UserID} ({count++}/{userWebInfos.Count})");
                    dataProvider.Users.DeleteUser(userWebInfo.UserID);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of users failed:", ex);
                // Continue...
            }
        }
        /// <summary>
        /// Trunks are listed through dataProvider.Trunks but deleted through
        /// dataProvider.TrunkGroup. The TestAutomationTrunk prefix also matches any trunk named
        /// TestAutomationTrunkGroup….
        /// </summary>
        private void DeleteTrunks()
        {
            try
            {
                List<ShortTrunkInfo> trunks = dataProvider.Trunks.GetTrunks(1, Int32.MaxValue).Results.Where(x => x.Name.StartsWith("TestAutomationTrunk")).ToList();
                int count = 1;
                foreach (ShortTrunkInfo trunk in trunks)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting trunk {trunk.Id} ({count++}/{trunks.Count})");
                    dataProvider.TrunkGroup.DeleteTrunk(trunk.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of trunks failed:", ex);
                // Continue...
            }
        }
        private void DeleteTrunkGroups()
        {
            try
            {
                // Passes an empty filter to the provider and narrows the list in memory by the
                // TestAutomationTrunkGroup prefix.
                List<TrunkGroupInfo> trunkGroups = dataProvider.Trunks.GetTrunkGroups(1, Int32.MaxValue, "").Results.Where(x => x.Name.StartsWith("TestAutomationTrunkGroup")).ToList();
                int count = 1;
                foreach (TrunkGroupInfo trunkGroup in trunkGroups)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting trunk group {trunkGroup.TrunkGroupId} ({count++}/{trunkGroups.Count})");
                    dataProvider.TrunkGroup.DeleteTrunkGroup(trunkGroup.TrunkGroupId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of trunk groups failed:", ex);
                // Continue...
            }
        }
        /// <summary>
        /// Each location first has its undeliverable calls number emptied and saved, then is
        /// deleted. If either call fails, the catch below stops the loop and later locations are
        /// neither edited nor deleted.
        /// </summary>
        private void DeleteLocations()
        {
            try
            {
                DomainList<LocationInfo> locations = dataProvider.Locations.GetLocations("TestAutomationLocation", 1, int.MaxValue);
                int count = 1;
                foreach (LocationInfo locationInfo in locations.Results)
                {
                    if (!String.IsNullOrEmpty(locationInfo.UndeliverableCallsNumber))
                    {
                        locationInfo.UndeliverableCallsNumber = String.Empty;
                        dataProvider.Locations.EditLocation(locationInfo.Id, locationInfo);
                    }

                    logger.TraceInfo($"TestAutomationCleanup: Deleting location {locationInfo.Id} ({count++}/{locations.Results.Count()})");
                    dataProvider.Locations.DeleteLocation(locationInfo.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of locations failed:", ex);
                // Continue...
            }
        }
        private void DeleteGroups()
        {
            try
            {
                // The filter string goes to the provider and no in-memory narrowing follows, so
                // which groups are deleted depends entirely on how GetGroups matches that string.
                DomainList<GroupInfo> groups = dataProvider.Groups.GetGroups(1, Int32.MaxValue, "TestAutomationGroup%");
                int count = 1;
                foreach (GroupInfo group in groups.Results)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting group {group.Id} ({count++}/{groups.Results.Count()})");
                    dataProvider.Groups.DeleteGroup(group.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of groups failed:", ex);
                // Continue...
            }
        }
        /// <summary>
        /// Handsets are matched by exact equality with one fixed Ipei string, so any difference in
        /// spacing or characters keeps a device, and every handset carrying that value is deleted
        /// by HardwareId.
        /// </summary>
        private void DeleteHandsets()
        {
            try
            {
                List<DcfDeviceInfo> devices = dataProvider.Hardphones.GetDevicesInfoList(new UserDcfDeviceQueryParameters() { DcfDeviceType = DcfDeviceType.Hardphone }).Results.Where(x => x.Ipei == "00012 0000137 9").ToList();
                int count = 1;
                foreach (DcfDeviceInfo device in devices)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting handset {device.HardwareId} ({count++}/{devices.Count})");
                    dataProvider.Hardphones.DeleteDcfDeviceByHardwareId(device.HardwareId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of handsets failed:", ex);
                // Continue...
            }
        }
        private void DeleteDeskPhones()
        {
            try
            {
                // Runs inside the try, so if the configuration read or the provider setup throws,
                // no desk phone is deleted.
                SetRpsClient();
                // StartsWith is case-sensitive, so a MAC address stored with a lowercase prefix
                // such as aa does not match. A device with a null MacAddress throws, and the catch
                // then skips every desk phone.
                List<DcfDeviceInfo> devices = dataProvider.Hardphones.GetDevicesInfoList(new UserDcfDeviceQueryParameters() { DcfDeviceType = DcfDeviceType.DeskPhone }).Results.Where(x => x.MacAddress.StartsWith("AA") || x.MacAddress.StartsWith("77")).ToList();
                int count = 1;
                foreach (DcfDeviceInfo device in devices)
                {
                    // The trace shows DeviceId, but the deletion below uses HardwareId.
                    logger.TraceInfo($"TestAutomationCleanup: Deleting deskphone {device.DeviceId} ({count++}/{devices.Count})");
                    dataProvider.Hardphones.DeleteDcfDeviceByHardwareId(device.HardwareId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of desk phones failed:", ex);
                // Continue...
            }
        }
        /// <summary>
        /// Deletes every address range the phone manager returns; there is no name or value filter.
        /// </summary>
        private void DeletePhoneManagerAddressRanges()
        {
            try
            {
                List<PhoneAddressRange> addressRanges = dataProvider.PhoneManager.GetAddressRanges().ToList();
                int count = 1;
                foreach (PhoneAddressRange addressRange in addressRanges)
                {
                    // Ranges are traced by their FromAddress but deleted by Id.
                    logger.TraceInfo($"TestAutomationCleanup: Deleting addressRange {addressRange.FromAddress} ({count++}/{addressRanges.Count})");
                    dataProvider.PhoneManager.DeleteAddressRange(addressRange.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of address ranges failed:", ex);
                // Continue...
            }
        }
        private void DeleteDectSystems()
        {
            try
            {
                // getDectSystems returns a plain sequence, narrowed in memory to names with the
                // TestAutomation prefix.
                List<DectSystem> dectSystems = dataProvider.DectSystems.getDectSystems().Where(x => x.Name.StartsWith("TestAutomation")).ToList();
                int count = 1;
                foreach (DectSystem dectSystem in dectSystems)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting dect system {dectSystem.DectSystemId} ({count++}/{dectSystems.Count})");
                    dataProvider.DectSystems.deleteDectSystem(dectSystem.DectSystemId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of dect system failed:", ex);
                // Continue...
            }
        }
        private void DeleteDectBaseStations()
        {
            try
            {
                // Base stations are kept unless their MacAddress equals one of two fixed strings
                // exactly, including letter case.
                List<DcfDeviceInfo> devices = dataProvider.Hardphones.GetDevicesInfoList(new UserDcfDeviceQueryParameters() { DcfDeviceType = DcfDeviceType.DectBase }).Results.Where(x => x.MacAddress == "03:c8:a5:cb:fe:fe" || x.MacAddress == "40:89:b3:52:dc:a8").ToList();
                int count = 1;
                foreach (DcfDeviceInfo device in devices)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting base station {device.DeviceId} ({count++}/{devices.Count})");
                    dataProvider.Hardphones.DeleteDcfDeviceByHardwareId(device.HardwareId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of base stations failed:", ex);
                // Continue...
            }
        }
        private void DeletePhonebookEntries()
        {
            try
            {
                // Lists the whole global phonebook in one page and keeps entries whose Name starts
                // with TestAutomation.
                List<GlobalPhoneBookItemInfo> phonebookEntries = dataProvider.PhoneBook.GetPhoneBookList(1, Int32.MaxValue).Results.Where(x => x.Name.StartsWith("TestAutomation")).ToList();
                int count = 1;
                foreach (GlobalPhoneBookItemInfo phonebookEntry in phonebookEntries)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting phonebook entry {phonebookEntry.Id} ({count++}/{phonebookEntries.Count})");
                    dataProvider.PhoneBook.DeletePhonebookEntry(phonebookEntry.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of phonebook entries failed:", ex);
                // Continue...
            }
        }
        private void DeleteFiles()
        {
            try
            {
                // The name filter and the two cast enum values go to the provider with no
                // in-memory narrowing, so the provider decides which files match.
                DomainList<File> files = dataProvider.Files.GetFiles(1, Int32.MaxValue, "TestAutomation", (FileCategory)0x7fffffff, (FileScope)0x7fffffff, 0);
                int count = 1;
                foreach (File file in files.Results)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting file {file.Id} ({count++}/{files.Results.Count()})");
                    // Deletes with the same cast scope value that was used for the query.
                    dataProvider.Files.DeleteFile(file.Id, (FileScope)0x7fffffff);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of files failed:", ex);
                // Continue...
            }
        }
        private void DeleteAdminNotes()
        {
            try
            {
                // Deletes every admin note on the server, with no filter.
                DomainList<AdminNote> adminNotes = dataProvider.Server.GetAdminNotes();
                int count = 1;
                foreach (AdminNote adminNote in adminNotes.Results)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting admin note {adminNote.Id} ({count++}/{adminNotes.Results.Count()})");
                    dataProvider.Server.DeleteAdminNote(adminNote.Id);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of admin notes failed:", ex);
                // Continue...
            }
        }

        private void DeleteWebExtensions()
        {
            try
            {
                // Deletes every web extension on the server, with no filter.
                DomainList<WebExtensionDto> webExtensions = dataProvider.Server.GetWebExtensions();
                int count = 1;
                foreach (WebExtensionDto webExtension in webExtensions.Results)
                {
                    logger.TraceInfo($"TestAutomationCleanup: Deleting web extension {webExtension.WebExtensionId} ({count++}/{webExtensions.Results.Count()})");
                    dataProvider.Server.DeleteWebExtension(webExtension.WebExtensionId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Cleanup of web extensions failed:", ex);
                // Continue...
            }
        }

        /// <summary>
        /// Creates the Everyone group (flagged as the everyone group) and the Sales and Support
        /// groups when they are missing. Running it again creates nothing new, because each group
        /// is then found.
        /// </summary>
        private void SetupRequiredObjects()
        {
            // Ensure the expected groups exist.
            EnsureGroupExists("Everyone", true);
            EnsureGroupExists("Sales", false);
            EnsureGroupExists("Support", false);
        }

        private void EnsureGroupExists(string groupName, bool isEveryoneGroup)
        {
            // Any result at all counts as existing, so how GetGroups matches the name decides
            // whether a new group is created. A failed query or create throws straight to the
            // caller.
            var matchingGroups = dataProvider.Groups.GetGroups(1, Int32.MaxValue, groupName).Results;
            if (!matchingGroups.Any())
            {
                logger.TraceInfo("TestAutomationCleanup: Creating default 'Everyone' group");

                var createGroupModel = new CreateGroupModel {Name = groupName, 
                    Description = "Created by TestAutomationCleanup", 
                    IsEveryoneGroup = isEveryoneGroup};
                dataProvider.Groups.CreateGroup(createGroupModel);
            }
        }
        /// <summary>
        /// Shared by all instances; the switch is named Mgmt and its default value "2" is read by
        /// TraceSwitch as TraceLevel.Warning unless configuration overrides it.
        /// </summary>
        static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TestAutomationCleanupController), true);
    }
}
