/*
 * Parses a semicolon-separated upload with no header row that lists hardphones, DECT base stations
 * or DECT handsets. Each row lands in one HardphoneUploadResult, either as an accepted entry or as
 * a failed raw row number. ParseFile calls Read, which passes every CSV row to ParseRow. The
 * device type given to the constructor decides whether column 0 is checked as a MAC or as an IPEI;
 * the remaining columns are resolved against the supplied users and DECT systems. The result field
 * is shared state: each new address is compared with the tenant's known addresses and with entries
 * already accepted, so a second ParseFile on the same instance appends to the same result and sees
 * the first file's entries as duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CsvHelper;
using CsvHelper.Configuration;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using TorroTia.Tracing;
using CsvConfiguration = CsvHelper.Configuration.Configuration;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport
{
  internal class HardphoneUploadCsvParser
  {
    /// <summary>
    /// Compared with the normalized address of each row, so only values stored in that same form
    /// will match.
    /// </summary>
    private readonly List<string> tenantMacs;
    private readonly IList<UserWebInfo> users;
    private readonly DcfDeviceType deviceType;
    private readonly IEnumerable<DectSystem> dectSystems;

    /// <summary>
    /// Accumulates across every ParseFile call on this instance and is also read by the uniqueness
    /// checks.
    /// </summary>
    private readonly HardphoneUploadResult result = new HardphoneUploadResult();

    private const string normalizeSeparator = ":";
    private const string FileDelimiter = ";";
    /// <summary>
    /// Accepts six hex pairs joined by colons, hyphens or single spaces, using one separator style
    /// per address, or twelve hex digits with no separator; letters of either case match.
    /// </summary>
    private const string macRegEx = "^(?:(?:[0-9a-fA-F]{2}:){5}[0-9a-fA-F]{2}|(?:[0-9a-fA-F]{2}-){5}[0-9a-fA-F]{2}|(?:[0-9a-fA-F]{2} ){5}[0-9a-fA-F]{2}|(?:[0-9a-fA-F]{2}){5}[0-9a-fA-F]{2})$";
    /// <summary>
    /// Length of a six-pair address with separators, e.g. 00:1A:2B:3C:4D:5E.
    /// </summary>
    private const int MacAddressLength = 17;
    /// <summary>
    /// Stored when a user name is missing or matches no supplied user; such rows still count as
    /// successful.
    /// </summary>
    private const int UserIdThatCouldNotBeResolved = 0;
    /// <summary>
    /// Same fallback for a DECT system name that is missing or matches no supplied system.
    /// </summary>
    private const int DectSystemIdThatCouldNotBeResolved = 0;

    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneUploadCsvParser), true);
    private static readonly string[] supportedSeparators = { ":", "-", " " };

    /// <summary>
    /// Leaves users unset, and ReadUserId looks names up in that list, so this form only fits the
    /// base station path in ParseRow, which reads no user.
    /// </summary>
    public HardphoneUploadCsvParser(List<string> tenantMacs, IEnumerable<DectSystem> dectSystems, DcfDeviceType deviceType)
    {
      this.tenantMacs = tenantMacs;
      this.dectSystems = dectSystems;
      this.deviceType = deviceType;
    }

    /// <summary>
    /// Leaves dectSystems unset, and ReadDectSystemId reads it, so this form only fits the
    /// hardphone path in ParseRow.
    /// </summary>
    public HardphoneUploadCsvParser(List<string> tenantMacs, IList<UserWebInfo> users, DcfDeviceType deviceType)
    {
      this.tenantMacs = tenantMacs;
      this.users = users;
      this.deviceType = deviceType;
    }

    public HardphoneUploadCsvParser(List<string> tenantMacs, IList<UserWebInfo> users, IEnumerable<DectSystem> dectSystems, DcfDeviceType deviceType)
    {
      this.tenantMacs = tenantMacs;
      this.users = users;
      this.dectSystems = dectSystems;
      this.deviceType = deviceType;
    }

    /// <summary>
    /// Returns the instance's own result object, so later calls keep adding to what an earlier
    /// caller received.
    /// </summary>
    internal HardphoneUploadResult ParseFile(Stream file)
    {
      Read(file);
      return result;
    }

    private void Read(Stream stream)
    {
      try
      {
        CsvConfiguration csvConfig = GetCsvConfiguration();

        using (StreamReader reader = new StreamReader(stream))
        using (CsvReader csvReader = new CsvReader(reader, csvConfig))
        {
          while (csvReader.Read())
          {
            ParseRow(csvReader);
          }
        }
      }
      catch (Exception ex)
      {
        // Any failure, including a regex timeout, is traced and rethrown; rows parsed before it
        // stay in result, but ParseFile does not return them.
        logger.TraceException(ex);
        throw;
      }
    }

    private CsvConfiguration GetCsvConfiguration()
    {
      // With no header record, the first line is parsed as data; with quotes ignored, quote
      // characters stay part of the field text.
      CsvConfiguration csvConfig = new CsvConfiguration()
      {
        Delimiter = FileDelimiter,
        BadDataFound = OnBadDataFound,
        HasHeaderRecord = false,
        IgnoreQuotes = true
      };
      // ParseRow reads columns by index with TryGetField rather than through this map.
      csvConfig.RegisterClassMap<HardphoneUploadtemInfoMap>();

      return csvConfig;
    }

    /// <summary>
    /// Records the raw row number of data CsvHelper reports as bad; FailedEntries holds row
    /// numbers, not row text.
    /// </summary>
    private void OnBadDataFound(ReadingContext context)
    {
      result.FailedEntries.Add(context.RawRow);
    }

    private void ParseRow(CsvReader csvReader)
    {
      // A row with no column 0 fails whatever the device type.
      var hasRecordInMacField = csvReader.TryGetField(0, out string mac);

      // A device type other than these three cases leaves the row out of both lists.
      switch (deviceType)
      {
        case DcfDeviceType.Hardphone:
          // The short-circuit skips normalization for an invalid MAC. A user name that cannot be
          // resolved still gives a successful entry with UserId 0.
          if (hasRecordInMacField && IsMacValid(mac) && IsMacUnique(mac, out string parsedMac))
          {
            int userId = ReadUserId(csvReader);
            result.SuccessfulEntries.Add(new HardphoneUploadItemInfo { Mac = parsedMac, UserId = userId });
          }
          else
          {
            result.FailedEntries.Add(csvReader.Context.RawRow);
          }
          break;
        case DcfDeviceType.DectBaseStation:
          // For base stations, column 1 is the station name and column 2 the DECT system name; a
          // missing name fails the row, while an unknown system only gives DectSystemId 0.
          if (hasRecordInMacField && IsMacValid(mac) && IsMacUnique(mac, out string baseStationMac))
          {
            int dectSystemId = ReadDectSystemId(csvReader);
            string baseStationName = ReadBasestationName(csvReader);
            if (baseStationName == string.Empty)
            {
              result.FailedEntries.Add(csvReader.Context.RawRow);
              break;
            }

            result.SuccessfulEntries.Add(new HardphoneUploadItemInfo { Mac = baseStationMac, DectSystemId = dectSystemId, BaseStationName = baseStationName });
          }
          else
          {
            result.FailedEntries.Add(csvReader.Context.RawRow);
          }
          break;
        case DcfDeviceType.DectHandset:
          // Handset rows take the user name from column 1 and the DECT system name from column 2;
          // names that cannot be resolved become 0 rather than failing the row.
          if (hasRecordInMacField && IsIpeiValid(mac) && IsIpeiUnique(mac, out string parsedIpei))
          {
            int userId = ReadUserId(csvReader);
            int dectSystemId = ReadDectSystemId(csvReader);
            // Handsets store the normalized IPEI used for the uniqueness check.
            result.SuccessfulEntries.Add(new HardphoneUploadItemInfo { Mac = parsedIpei, UserId = userId, DectSystemId = dectSystemId });
          }
          else
          {
            result.FailedEntries.Add(csvReader.Context.RawRow);
          }
          break;
      }
    }

    private int ReadUserId(CsvReader csvReader)
    {
      var hasRecordInUserField = csvReader.TryGetField(1, out string userName);
      int userId = UserIdThatCouldNotBeResolved;

      if (hasRecordInUserField && !string.IsNullOrEmpty(userName))
      {
        // Exact, case-sensitive name match; if names repeat, the first user in the list wins.
        UserWebInfo user = users.FirstOrDefault(u => u.Name == userName);
        if (user != null)
        {
          userId = user.UserID;
        }
      }

      return userId;
    }

    private int ReadDectSystemId(CsvReader csvReader)
    {
      var hasRecordInDectSystemIdField = csvReader.TryGetField(2, out string dectSystemName);
      int dectSystemId = DectSystemIdThatCouldNotBeResolved;
      if (hasRecordInDectSystemIdField && !string.IsNullOrEmpty(dectSystemName))
      {
        DectSystem dectSystem = dectSystems.FirstOrDefault(x => x.Name == dectSystemName);
        if (dectSystem != null)
        {
          dectSystemId = dectSystem.DectSystemId;
        }
      }

      return dectSystemId;
    }

    private string ReadBasestationName(CsvReader csvReader)
    {
      var hasMacItems = csvReader.TryGetField(1, out string baseStationName);
      // An absent or empty column gives string.Empty, which ParseRow treats as a failed row.
      return hasMacItems && !string.IsNullOrEmpty(baseStationName)
        ? baseStationName
        : string.Empty;
    }

    private bool IsMacValid(string mac)
    {
      // Built on each call with a one-second match timeout; a timeout throws and ends the whole
      // Read rather than failing one row.
      Regex re = new Regex(macRegEx, RegexOptions.None, TimeSpan.FromSeconds(1));
      return re.IsMatch(mac)
        && mac.Trim().Length <= MacAddressLength;
    }

    private bool IsMacUnique(string mac, out string normalizedMac)
    {
      // normalizedMac is also set when the method returns false; ParseRow uses it only on success.
      normalizedMac = string.Empty;

      string parsedMac = GetNormalizedMacAddress(mac);
      bool isMacUnique = !tenantMacs.Contains(parsedMac);
      // Rejects a later row with the same normalized MAC in this file; only accepted entries are
      // compared, so a repeat of a failed row can still succeed.
      bool notDuplicate = result.SuccessfulEntries.All(info => info.Mac != parsedMac);

      normalizedMac = parsedMac;

      return isMacUnique && notDuplicate;
    }

    /// <summary>
    /// Strips every supported separator and regroups the hex digits in colon-joined pairs, e.g.
    /// 00-1A-2B-3C-4D-5E or 001A2B3C4D5E becomes 00:1A:2B:3C:4D:5E; letter case stays as given.
    /// </summary>
    private string GetNormalizedMacAddress(string macAddress)
    {
      string normalizedMacAddress = macAddress;

      foreach (string separator in supportedSeparators)
      {
        normalizedMacAddress = normalizedMacAddress.Replace(separator, "");
      }

      List<string> addressItems = new List<string>();
      // ParseRow calls this only after IsMacValid, so twelve digits remain and Substring(i, 2)
      // stays in range.
      for (int i = 0; i < normalizedMacAddress.Length; i += 2)
      {
        addressItems.Add(normalizedMacAddress.Substring(i, 2));
      }

      return string.Join(normalizeSeparator, addressItems.ToArray());
    }

    private bool IsIpeiValid(string ipei)
    {
      IpeiAttribute attr = new IpeiAttribute(true);
      return attr.IsValid(ipei);
    }

    private bool IsIpeiUnique(string ipei, out string normalizedIpei)
    {
      // The detected address format is discarded; only the normalized string is compared and
      // stored.
      normalizedIpei = IpeiAttribute.NormalizeIpei(ipei, out DeviceAddressFormat _);
      if (tenantMacs.Contains(normalizedIpei))
      {
        return false;
      }

      // An out parameter cannot be captured by a lambda, so the value is copied into a local
      // first.
      string lambdaIpei = normalizedIpei;
      return result.SuccessfulEntries.All(info => info.Mac != lambdaIpei);
    }
  }
}
