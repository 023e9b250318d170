/*
 * Serves the service-provider firmware endpoints. It merges stored DCF firmware entries with the
 * newest versions reported by FIS, and it stores and deletes DCF entries. It also lists, fetches,
 * adds, deletes and toggles firmware and logo files through the library manager's facades. The
 * async FIS query is awaited synchronously through Task.Run: listing logs FIS failures and goes on
 * without FIS data, while CheckFisConnection turns "FIS connection error" failures into false.
 * Each FIS query builds a new client from the admin facade's connection info, and the merge logic
 * is held in static delegates that use no instance state.
 */
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.FirmwareInfoService;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using TorveRia.WSAdminFacade;
using TorveRia.WSDcfFacade;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.Configuration.Model.Info;
using TorveRia.Proxies.Files;
using FirmwareFileType = IpPbx.Rest.Domain.ServiceProviderDomain.FirmwareFileType;
using FirmwareDcf = IpPbx.Configuration.Model.Entities.FirmwareDcf;
using Firmware = IpPbx.Cloud.Configuration.Model.Firmware;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
  internal class FirmwaresDP : DataProvider, IFirmwaresDP
  {
    /// <summary>
    /// FIS controller names; GetFisFirmwareUpdatesAsync uses the VelvodexOn one when
    /// IsVelvodexOnInstallation() is true, otherwise the Cpe one.
    /// </summary>
    private const string FirmwareCpeController = "FirmwareCpe";
    private const string FirmwareVelvodexOnController = "FirmwareVelvodexOn";
    private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FirmwaresDP), true);

    public FirmwaresDP(DataProviderContext dpc) : base(dpc)
    {
    }

    /// <summary>
    /// Returns one row per vendor/device pair found in the stored entries or in FIS; when the FIS
    /// query fails, only stored entries are returned, each with no FIS match merged in.
    /// </summary>
    public IEnumerable<DcfFirmwareInfo> GetDcfFirmwareInfo()
    {
      var dcfFacade = libManager.GetDcfFacade();
      // Starts empty so a failed FIS query still leaves a valid input for the merge.
      IEnumerable<FisFirmware> fisEntries = new List<FisFirmware>();
      try
      {
        // Task.Run moves the await onto the thread pool, so the blocking GetResult does not wait
        // on a continuation that needs the caller's context; GetResult rethrows the task's own
        // exception unwrapped, so most failures reach the general catch.
        fisEntries = Task.Run(async () =>
        {
          return await GetFisFirmwareUpdatesAsync();
        }).GetAwaiter().GetResult();
      }
      catch (AggregateException e)
      {
        // For an aggregate, the inner CommonServiceException's message is logged when there is
        // one, otherwise the aggregate's own message.
        logger.TraceWarning($"{(e.InnerException is CommonServiceException ? $"Could not receive version information from FIS -> {e.InnerException.Message}" : $"Could not receive version information from FIS -> {e.Message}")}");
      }
      catch (Exception e)
      {
        logger.TraceWarning($"Could not receive version information from FIS -> {e.Message}");
      }
      // Read after the FIS attempt whatever its outcome; failures here are not caught and reach
      // the caller.
      var cdsEntries = dcfFacade.GetFirmwareDcfEntries();
      return MergeCdsAndFisEntries(cdsEntries, fisEntries);
    }

    /// <summary>
    /// Builds a new FirmwareDcf from each update with LastSync set to null and passes the whole
    /// list to the facade in one call; the returned bool is the facade's.
    /// </summary>
    public bool SetDcfFirmwareInfo(IEnumerable<DcfFirmwareInfoUpdate> dcfFirmwareInfoUpdates)
    {
      var dcfFacade = libManager.GetDcfFacade();
      var firmwareDcfes = dcfFirmwareInfoUpdates.Select(dcfFirmwareInfoUpdate => new FirmwareDcf
      {
        VendorId = dcfFirmwareInfoUpdate.VendorId,
        DeviceTypeId = dcfFirmwareInfoUpdate.DeviceTypeId,
        FwVersion = dcfFirmwareInfoUpdate.FirmwareVersion,
        FwUrl = dcfFirmwareInfoUpdate.FirmwareUrl,
        UpdateEnabled = dcfFirmwareInfoUpdate.UpdateEnabled,
        AutoSyncEnabled = dcfFirmwareInfoUpdate.AutoSyncEnabled,
        LastSync = default(DateTime?)
      }).ToList();
      return dcfFacade.AddFirmwareDcfs(firmwareDcfes);
    }

    public bool DeleteDcfFirmwareInfo(int id)
    {
      return libManager.GetDcfFacade().DeleteFirmwareDcfById(id);
    }

    /// <summary>
    /// True when the query completes, which includes FIS not being configured, because no request
    /// is then made. False only for failures whose message contains "FIS connection error"; any
    /// other failure is rethrown.
    /// </summary>
    public bool CheckFisConnection()
    {
      var ret = true;
      try
      {
        Task.Run(async () => {
          return await GetFisFirmwareUpdatesAsync();
        }).GetAwaiter().GetResult();
      }
      catch (AggregateException e)
      {
        // Uses the inner CommonServiceException when there is one, so its message is the one
        // tested for the connection-error text.
        var compositeException = e.InnerException is CommonServiceException ? e.InnerException : e;
        ret = HandleConnectionException(compositeException);
      }
      catch (Exception e)
      {
        ret = HandleConnectionException(e);
      }

      return ret;
    }

    /// <summary>
    /// The test is a case-sensitive substring match on the message.
    /// </summary>
    private bool HandleConnectionException(Exception ex)
    {
      if (ex.Message.Contains("FIS connection error"))
      {
        return false;
      }
      throw ex;
    }

    // The FIS settings this copy reads are the admin facade's, as in TenantDataProviders.FirmwaresDP.
    private bool IsFisEnabled
    {
      get
      {
        var fis = libManager.GetAdminFacade().GetFisConnectionInfo();
        return fis != null && !string.IsNullOrEmpty(fis.Url) && !string.IsNullOrEmpty(fis.FisVersionId);
      }
    }

    /// <summary>
    /// Reads the connection info again on each call and dereferences it without a null check;
    /// GetFisFirmwareUpdatesAsync calls this only after IsFisEnabled has passed.
    /// </summary>
    private FisVersionClient GetFirwmareInfoServiceClient()
    {
      var fis = libManager.GetAdminFacade().GetFisConnectionInfo();
      return new FisVersionClient(GetFirmwareInfoServiceClient(new CommonServiceConfig(fis.Url, fis.SslCheck)), fis.FisVersionId);
    }

    /// <summary>The FIS client bound to the configured version id; disposed after its one query.</summary>
    private class FisVersionClient
    {
      private readonly IFirmwareInfoService client;
      private readonly string versionId;

      public FisVersionClient(IFirmwareInfoService client, string versionId)
      {
        this.client = client;
        this.versionId = versionId;
      }

      /// <summary>
      /// The using block disposes the client after the awaited call, whether it returns or throws.
      /// </summary>
      public async Task<IEnumerable<FisFirmware>> Get(string controllerName)
      {
        using (client)
        {
          return await client.Get(controllerName, versionId);
        }
      }
    }

    /// <summary>
    /// Makes no request when FIS is not configured and returns an empty list.
    /// </summary>
    private async Task<IEnumerable<FisFirmware>> GetFisFirmwareUpdatesAsync()
    {
      var ret = new List<FisFirmware>();
      if (IsFisEnabled)
      {
        var firmwareInfoService = GetFirwmareInfoServiceClient();
        string controller = libManager.IsVelvodexOnInstallation() ? FirmwareVelvodexOnController : FirmwareCpeController;
        var fisEntries = await firmwareInfoService.Get(controller);
        ret.AddRange(fisEntries);
      }
      return ret;
    }

    /// <summary>
    /// Two entries match on VendorId and DeviceTypeId alone; versions are not compared.
    /// </summary>
    internal static readonly Func<FirmwareDcf, FisFirmware, bool> CheckIfDeviceMatch = (cdsEntry, fisEntry) => fisEntry.VendorId == cdsEntry.VendorId && fisEntry.DeviceTypeId == cdsEntry.DeviceTypeId;
    /// <summary>
    /// Binds the FIS list and returns a lookup that gives the first matching FIS entry, or null
    /// when none matches.
    /// </summary>
    internal static readonly Func<IEnumerable<FisFirmware>, Func<FirmwareDcf, FisFirmware>> FindFisCorespondentForCdsBuilder = fisEntries =>
    {
      return cdsEntry =>
      {
        var fisCorespondent = fisEntries.FirstOrDefault(fisEntry => CheckIfDeviceMatch(cdsEntry, fisEntry));
        return fisCorespondent;
      };
    };
    /// <summary>
    /// Mirror of the builder above: binds the stored entries and returns the first match for a FIS
    /// entry, or null.
    /// </summary>
    internal static readonly Func<IEnumerable<FirmwareDcf>, Func<FisFirmware, FirmwareDcf>> FindCdsCorspondentForFisBuilder = cdsEntries =>
    {
      return fisEntry =>
      {
        var cdsCorrespondent = cdsEntries.FirstOrDefault(cdsEntry => CheckIfDeviceMatch(cdsEntry, fisEntry));
        return cdsCorrespondent;
      };
    };
    /// <summary>
    /// Example: stored (V1,D1,1.0), (V1,D1,2.0) and (V2,D2,3.0), with FIS (V1,D1,2.1) and
    /// (V3,D3,4.0). This gives V1/D1 built from stored 2.0 merged with FIS 2.1, then V2/D2 merged
    /// with null, then V3/D3 built from FIS alone. Stored-based rows come first in vendor/device
    /// order, followed by FIS-only rows.
    /// </summary>
    internal static readonly Func<IEnumerable<FirmwareDcf>, IEnumerable<FisFirmware>, IEnumerable<DcfFirmwareInfo>> MergeCdsAndFisEntries = (cdsEntries, fisEntries) =>
    {
      // Sorting by version in descending order before grouping makes First() take the greatest
      // FwVersion of each vendor/device pair, because GroupBy keeps the source order within each
      // group. ToList makes the lookups below run over the reduced list instead of repeating the
      // query.
      cdsEntries = cdsEntries.
        OrderBy(cdsEntry => cdsEntry.VendorId).
        ThenBy(cdsEntry => cdsEntry.DeviceTypeId).
        ThenByDescending(cdsEntry => cdsEntry.FwVersion).
        GroupBy(cdsEntry => new { cdsEntry.VendorId, cdsEntry.DeviceTypeId }).
        Select(cdsGrp => cdsGrp.First()).ToList();

      // FIS can have multiple entries with the same DeviceTypeId and Vendor Id
      // and different versions
      fisEntries = fisEntries
        .OrderBy(fisEntry => fisEntry.VendorId)
        .ThenBy(fisEntry => fisEntry.DeviceTypeId)
        .ThenByDescending(fisEntry => fisEntry.FirmwareVersion)
        .GroupBy(fisEntry => new { fisEntry.VendorId, fisEntry.DeviceTypeId })
        .Select(fisGrp => fisGrp.First()).ToList();

      // MergeFisFwInfo receives null for a stored entry that has no FIS match.
      var findFisCorespondentFn = FindFisCorespondentForCdsBuilder(fisEntries);

      var ret = cdsEntries.Select(cdsEntry =>
      {
        return DcfFirmwareInfo.FromCdsEntry(cdsEntry).MergeFisFwInfo(findFisCorespondentFn(cdsEntry));
      }).ToList();

      // Appends only the FIS entries that have no stored counterpart, so no pair appears twice.
      var findCdsCorrespondentFn = FindCdsCorspondentForFisBuilder(cdsEntries);
      ret.AddRange(
        fisEntries.Where(fisEntry => findCdsCorrespondentFn(fisEntry) == null).
          Select(DcfFirmwareInfo.FromFisEntry)
        );
      return ret;
    };

    /// <summary>
    /// Firmware and logo types read their own lists, and any other type gives an empty list. The
    /// full list goes to DomainList together with page, pageSize and a route that depends on the
    /// type.
    /// </summary>
    public DomainList<FirmwareFileInfo> GetFirmwareFileInfoList(int page, int pageSize, FirmwareFileType type)
    {
      var dcfFacade = libManager.GetDlsAdminFacade();
      IEnumerable<Firmware> fwFiles;
      if (type == FirmwareFileType.Dcf_Firmware)
        fwFiles = dcfFacade.GetAllFirmwares();
      else if (type == FirmwareFileType.Dcf_Logo)
        fwFiles = dcfFacade.GetAllLogos();
      else
        fwFiles = new List<Firmware>();

      var controller = type == FirmwareFileType.Dcf_Logo ? "serviceProvider/hardphones/logos" : "serviceProvider/hardphones/firmwares";
      // FileType is converted between the two enums by numeric value.
      return new DomainList<FirmwareFileInfo>(
        fwFiles.Select(x => new FirmwareFileInfo
        {
          Enabled = x.Enabled,
          FileType = (FirmwareFileType)x.FileType,
          PhoneID = x.PhoneID,
          Version = x.Version,
          SupportsLogoOnDevice = x.SupportsLogoOnDevice
        }).ToList(),
        page,
        pageSize,
        DetermineRouteForVersion(controller),
        UrlHelper);
    }

    /// <summary>
    /// File types other than firmware and logo return false without calling the facade.
    /// </summary>
    public bool DeleteFirmwareFile(string phoneId, FirmwareFileType type)
    {
      var dcfFacade = libManager.GetDlsAdminFacade();
      if (type == FirmwareFileType.Dcf_Firmware)
        return dcfFacade.DeleteFirmware(phoneId);
      else if (type == FirmwareFileType.Dcf_Logo)
        return dcfFacade.DeleteLogo(phoneId);
      else
        return false;
    }

    /// <summary>
    /// True when the facade returns a non-empty filename; fullfilePath is passed back whatever the
    /// result, and type is cast by numeric value.
    /// </summary>
    public bool GetFirmwareFile(string phoneId, FirmwareFileType type,
                                out string fullfilePath, out string filename)
    {
      var dcfFacade = libManager.GetDlsAdminFacade();
      fullfilePath = dcfFacade.GetFirmware(phoneId, (IpPbx.Cloud.Configuration.Model.FirmwareFileType)type, out filename);
      return !string.IsNullOrEmpty(filename);
    }

    /// <summary>
    /// Stores the bytes as a global file in the DcfFirmware category, for logos as well, and then
    /// hands the new FileID to the Guid overload. Any other type returns the "unknown" placeholder
    /// without storing anything.
    /// </summary>
    public FirmwareReplacementInfo AddFirmwareFile(string deviceTypeId, bool infoOnly,
                                                 string filename, byte[] data, bool enabled, FirmwareFileType type)
    {
      if (type == FirmwareFileType.Dcf_Firmware || type == FirmwareFileType.Dcf_Logo)
      {
        var filesFacade = libManager.GetFilesFacade();
        var fileListEntry = filesFacade.AddIpPbxFile(filename, FileScope.Global,
                                                      PreDefinedFileCategory.DcfFirmware, 0, false, false, "Firmware",
                                                      false, false, "", data, true, true);
        return AddFirmwareFile(deviceTypeId, infoOnly, filename, fileListEntry.FileID, enabled, type);
      }
      return new FirmwareReplacementInfo { PhoneID = "unknown", Replaced = false };
    }

    public FirmwareReplacementInfo AddFirmwareFile(string deviceTypeId, bool infoOnly,
                                                 string filename, Guid tempFileId, bool enabled, FirmwareFileType type)
    {
      if (type == FirmwareFileType.Dcf_Firmware)
      {
        // infoOnly is passed negated, so infoOnly=true sends false. A null OldVersion is returned
        // as "".
        DcfFirmwareReplacementInfo info =
          libManager.GetDcfFacade().GetFirmwareInfoAndReplace(deviceTypeId, filename, tempFileId, !infoOnly);
        return new FirmwareReplacementInfo
        {
          PhoneID = info.DeviceTypeId,
          NewVersion = info.NewVersion,
          OldVersion = info.OldVersion ?? "",
          Enabled = info.Enabled,
          Replaced = info.Replaced
        };
      }
      else if (type == FirmwareFileType.Dcf_Logo)
      {
        // For logos, Replaced is the facade's result, versions are empty strings and Enabled is
        // always true.
        bool logoIsPresent = libManager.GetDcfFacade().ReplaceDeviceLogo(deviceTypeId, filename, tempFileId);
        return new FirmwareReplacementInfo
        {
          PhoneID = deviceTypeId,
          NewVersion = string.Empty,
          OldVersion = string.Empty,
          Enabled = true,
          Replaced = logoIsPresent
        };
      }
      return new FirmwareReplacementInfo { PhoneID = "unknown", Replaced = false };
    }

    /// <summary>
    /// Returns whether a record was found; enabled stays false when there is no record or when the
    /// type is neither firmware nor logo.
    /// </summary>
    public bool GetFirmwareEnabled(string phoneId, FirmwareFileType type, out bool enabled)
    {
      enabled = false;
      var dcfFacade = libManager.GetDlsAdminFacade();
      if (type == FirmwareFileType.Dcf_Firmware)
      {
        Firmware info = dcfFacade.GetFirmwareInfo(phoneId);
        if (info != null)
        {
          enabled = info.Enabled;
          return true;
        }
        return false;
      }

      if (type == FirmwareFileType.Dcf_Logo)
      {
        Firmware info = dcfFacade.GetLogoInfo(phoneId);
        if (info != null)
        {
          enabled = info.Enabled;
          return true;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Returns the facade's result for firmware or logo, and false for any other type.
    /// </summary>
    public bool SetFirmwareEnabled(string phoneId, bool value, FirmwareFileType type)
    {
      var dcfFacade = libManager.GetDlsAdminFacade();
      if (type == FirmwareFileType.Dcf_Firmware)
        return dcfFacade.SetFirmwareEnabled(phoneId, value);
      else if (type == FirmwareFileType.Dcf_Logo)
        return dcfFacade.SetLogoEnabled(phoneId, value);
      else
        return false;
    }
  }
}
