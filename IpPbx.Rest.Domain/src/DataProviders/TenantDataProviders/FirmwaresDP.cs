/*
 * Builds the firmware listing by merging entries from the configuration store (DcfFacade) with
 * entries fetched from the remote firmware information service (FIS), and adds or deletes stored
 * entries. Both sources are cut to one entry per vendor and device type before merging. Store
 * entries take their matching FIS data, FIS-only entries are appended, and vendor names are then
 * overwritten from FIS data. A failed FIS call is logged by GetDcfFirmwareInfo, which returns the
 * store entries alone. CheckFisConnection turns only a NotFound response into false and rethrows
 * every other failure.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.FirmwareInfoService;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbxCDSClientLib;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class FirmwaresDP : DataProvider, IFirmwaresDP
    {
        private const string FirmwareCpeController = "FirmwareCpe";
        private const string FirmwareVelvodexOnController = "FirmwareVelvodexOn";

        public FirmwaresDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        /// <summary>
        /// If the FIS call throws, fisEntries stays an empty list, so the merge still returns every
        /// store entry that passes the filter below.
        /// </summary>
        public async Task<IEnumerable<DcfFirmwareInfo>> GetDcfFirmwareInfo()
        {
            IEnumerable<FisFirmware> fisEntries = new List<FisFirmware>();
            try
            {
                fisEntries = await GetFisFirmwareUpdatesAsync();
            }
            catch (Exception ex)
            {
                logger.TraceWarning($@"Could not receive version information from FIS -> {ex.Message}");
            }

            // TCom entries and Velvodex entries whose device type contains both "VelvodexIt" and
            // "-32" are never listed.
            var cdsEntries = DcfFacade.GetFirmwareDcfEntries()
                .Where(entry => !(entry.VendorId == "TCom"
                    || ((entry.VendorId == "Velvodex") && (entry.DeviceTypeId.Contains("VelvodexIt") && entry.DeviceTypeId.Contains("-32")))));
            return MergeCdsAndFisEntries(cdsEntries, fisEntries);
        }

        /// <summary>
        /// Example: the store holds (A, X, 1.0) and (A, X, 2.0), and FIS holds (A, X, 3.0) and (A,
        /// Y, 1.0). The store side reduces to (A, X, 2.0), which is merged with FIS (A, X, 3.0).
        /// FIS (A, Y) has no store match, so it is appended, giving two results.
        /// </summary>
        internal static readonly Func<IEnumerable<FirmwareDcf>, IEnumerable<FisFirmware>, IEnumerable<DcfFirmwareInfo>> MergeCdsAndFisEntries = (cdsEntries, fisEntries) =>
        {
            // GroupBy keeps source order inside each group, so sorting first makes First pick the
            // entry that sorts highest by version. The Tuple key compares both fields by value.
            cdsEntries = cdsEntries.OrderBy(cdsEntry => cdsEntry.VendorId)
                .ThenBy(cdsEntry => cdsEntry.DeviceTypeId)
                .ThenByDescending(cdsEntry => cdsEntry.FwVersion)
                .GroupBy(cdsEntry => new Tuple<string, string>(cdsEntry.VendorId, cdsEntry.DeviceTypeId))
                .Select(cdsGrp => cdsGrp.First())
                .ToList();

            fisEntries = fisEntries.OrderBy(fisEntry => fisEntry.VendorId)
                .ThenBy(fisEntry => fisEntry.DeviceTypeId)
                .ThenByDescending(fisEntry => fisEntry.FirmwareVersion)
                .GroupBy(fisEntry => new Tuple<string, string>(fisEntry.VendorId, fisEntry.DeviceTypeId))
                .Select(fisGrp => fisGrp.First())
                .ToList();

            // After deduplication each vendor and device pair has at most one FIS entry, so
            // FirstOrDefault finds the single match or null.
            var findFisCorespondentFn = FindFisCorespondentForCdsBuilder(fisEntries);
            var dcfFirmwareInfos = cdsEntries.Select(cdsEntry => DcfFirmwareInfo.FromCdsEntry(cdsEntry).MergeFisFwInfo(findFisCorespondentFn(cdsEntry))).ToList();

            var findCdsCorrespondentFn = FindCdsCorspondentForFisBuilder(cdsEntries);
            // Only FIS entries with no store counterpart are added, so a matched pair is never
            // listed twice.
            dcfFirmwareInfos.AddRange(fisEntries.Where(fisEntry => findCdsCorrespondentFn(fisEntry) == null).Select(DcfFirmwareInfo.FromFisEntry));
            // This runs last, so FIS vendor names replace the names from the store wherever FIS
            // knows the vendor id.
            EnsureVendorName(dcfFirmwareInfos, fisEntries);
            return dcfFirmwareInfos;
        };
        /// <summary>
        /// Both fields use string equality, which is ordinal and case-sensitive.
        /// </summary>
        internal static readonly Func<FirmwareDcf, FisFirmware, bool> CheckIfDeviceMatch = (cdsEntry, fisEntry) =>
            (fisEntry.VendorId == cdsEntry.VendorId) && (fisEntry.DeviceTypeId == cdsEntry.DeviceTypeId);

        internal static readonly Func<IEnumerable<FisFirmware>, Func<FirmwareDcf, FisFirmware>> FindFisCorespondentForCdsBuilder = (IEnumerable<FisFirmware> fisEntries) => {
            return (FirmwareDcf cdsEntry) => fisEntries.FirstOrDefault(fisEntry => CheckIfDeviceMatch(cdsEntry, fisEntry));
        };

        internal static readonly Func<IEnumerable<FirmwareDcf>, Func<FisFirmware, FirmwareDcf>> FindCdsCorspondentForFisBuilder = (IEnumerable<FirmwareDcf> cdsEntries) => {
            return (FisFirmware fisEntry) => cdsEntries.FirstOrDefault(cdsEntry => CheckIfDeviceMatch(cdsEntry, fisEntry));
        };

        internal static readonly Action<IEnumerable<DcfFirmwareInfo>, IEnumerable<FisFirmware>> EnsureVendorName = (IEnumerable<DcfFirmwareInfo> firmwareInfos, IEnumerable<FisFirmware> fisFirmware) =>
        {
            // Each vendor id maps to the name on its first FIS entry after the sort above. Entries
            // whose vendor id is absent from FIS keep their existing name.
            var vendors = fisFirmware.GroupBy(firmware => firmware.VendorId).ToDictionary(group => group.Key, group => group.First().Vendor, comparer: StringComparer.InvariantCulture);
            foreach (var f in firmwareInfos.Where(f => vendors.ContainsKey(f.VendorId)))
            {
                f.VendorName = vendors[f.VendorId];
            }
        };

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FirmwaresDP), true);

        /// <summary>
        /// Each update becomes a store entry with LastSync cleared, and the whole list is sent in a
        /// single call. The result is the store's own success flag.
        /// </summary>
        public bool SetDcfFirmwareInfo(IEnumerable<DcfFirmwareInfoUpdate> dcfFirmwareInfoUpdates)
        {
            var defirmwaresDcfs = dcfFirmwareInfoUpdates.Select(dcfFirmwareInfoUpdate => new FirmwareDcf()
            {
                VendorId = dcfFirmwareInfoUpdate.VendorId,
                VendorName = dcfFirmwareInfoUpdate.VendorName,
                DeviceTypeId = dcfFirmwareInfoUpdate.DeviceTypeId,
                FwVersion = dcfFirmwareInfoUpdate.FirmwareVersion,
                FwUrl = dcfFirmwareInfoUpdate.FirmwareUrl,
                UpdateEnabled = dcfFirmwareInfoUpdate.UpdateEnabled,
                AutoSyncEnabled = dcfFirmwareInfoUpdate.AutoSyncEnabled,
                LastSync = null,
                DectSystemType = dcfFirmwareInfoUpdate.DectSystemType
            })
             .ToList();

            return DcfFacade.AddFirmwareDcfs(defirmwaresDcfs);
        }

        public bool DeleteDcfFirmwareInfo(int id)
        {
            return DcfFacade.DeleteFirmwareDcfById(id);
        }

        /// <summary>
        /// Returns true whenever the lookup does not throw. This includes a missing URL or version
        /// id, where the lookup returns an empty list without contacting FIS.
        /// </summary>
        public async Task<bool> CheckFisConnection()
        {
            bool fisConnection = true;
            try
            {
                await GetFisFirmwareUpdatesAsync();
            }
            catch (Exception e)
            {
                fisConnection = HandleConnectionException(e);
            }
            return fisConnection;
        }

        /// <summary>
        /// Only a CommonServiceException with status NotFound counts as "no connection". Any other
        /// exception propagates to the caller of CheckFisConnection.
        /// </summary>
        bool HandleConnectionException(Exception ex)
        {
            if (ex is CommonServiceException && (ex as CommonServiceException).StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
            throw ex;
        }

        /// <summary>
        /// Both the URL and the version id are required. If either is empty, an error is logged and
        /// an empty list is returned without a request.
        /// </summary>
        private async Task<IEnumerable<FisFirmware>> GetFisFirmwareUpdatesAsync()
        {
            var fis = libManager.GetAdminFacade().GetFisConnectionInfo();
            if (String.IsNullOrEmpty(fis.Url))
            {
                logger.TraceError("GetFisFirmwareUpdatesAsync", "No FIS Url was found");
                return new List<FisFirmware>();
            }

            if (String.IsNullOrEmpty(fis.FisVersionId))
            {
                logger.TraceError("GetFisFirmwareUpdatesAsync", "No FIS VersionId was found");
                return new List<FisFirmware>();
            }

            // The await sits inside the using block, so the client is disposed only after Get has
            // completed.
            using (var fisClient = GetFirmwareInfoServiceClient(new CommonServiceConfig(fis.Url, fis.SslCheck)))
            {
                // The controller depends on the installation type. The same version id is sent to
                // either controller.
                var controllerName = libManager.IsVelvodexOnInstallation() ? FirmwareVelvodexOnController : FirmwareCpeController;
                return await fisClient.Get(controllerName, fis.FisVersionId);
            }
        }
    }
}
