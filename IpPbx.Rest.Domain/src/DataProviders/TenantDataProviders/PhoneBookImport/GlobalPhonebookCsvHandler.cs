/*
 * Supplies the global phonebook details for PhoneBookCsvHandler: how to detect a file's language,
 * how to spot a header line and how to turn a row into a GlobalPhoneBookItemInfo. The base Read
 * calls GetCultureFromFile once, on the first row. It then passes that culture to IsHeaderRow and
 * ParseRow for every row, the first one included.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using IpPbx.Rest.Domain.resources;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  public class GlobalPhonebookCsvHandler : PhoneBookCsvHandler<GlobalPhoneBookItemInfo>
  {
    /// <summary>
    /// Each access of Logger creates a new trace object.
    /// </summary>
    protected override STraceInfo Logger => new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalPhonebookCsvHandler), true);

    protected override bool IsHeaderRow(CsvReader csvReader, CultureInfo currentCulture)
    {
      // A row is a header only if all four columns match the culture's header texts, ignoring
      // case; the base Read skips such rows instead of importing them.
      return csvReader[0].Equals(DomainResources.ResourceManager.GetString("PhonebookImport_NameHeader", currentCulture), StringComparison.OrdinalIgnoreCase)
        && csvReader[1].Equals(DomainResources.ResourceManager.GetString("PhonebookImport_NumberHeader", currentCulture), StringComparison.OrdinalIgnoreCase)
        && csvReader[2].Equals(DomainResources.ResourceManager.GetString("PhonebookImport_DescriptionHeader", currentCulture), StringComparison.OrdinalIgnoreCase)
        && csvReader[3].Equals(DomainResources.ResourceManager.GetString("PhonebookImport_VisibilityHeader", currentCulture), StringComparison.OrdinalIgnoreCase);
    }

    protected override GlobalPhoneBookItemInfo ParseRow(CsvReader csvReader, CultureInfo currentCulture)
    {
      // Columns are read by position 0 to 3, and the fourth goes through the visibility converter
      // for the detected culture.
      return new GlobalPhoneBookItemInfo
      {
        Name = csvReader.GetField(0),
        Number = csvReader.GetField(1),
        Description = csvReader.GetField(2),
        Hide = csvReader.GetField<bool>(3, new GlobalPhoneBookVisibilityConverter(currentCulture))
      };
    }

    protected override CultureInfo GetCultureFromFile(CsvReader csvReader, IEnumerable<CultureInfo> cultures)
    {
      // Used when no candidate culture matches.
      CultureInfo currentCulture = new CultureInfo("en-US");
      foreach (CultureInfo culture in cultures)
      {
        // Only the fourth column decides: it may hold the localized visibility header on a header
        // line or a visible or not-visible word on a data line; the first matching culture in list
        // order wins.
        bool culturesMatch = csvReader[3].Equals(DomainResources.ResourceManager.GetString("PhonebookImport_VisibilityHeader", culture), StringComparison.OrdinalIgnoreCase)
          || csvReader[3].Equals(DomainResources.ResourceManager.GetString("Phonebook_VisibleValue", culture), StringComparison.OrdinalIgnoreCase)
          || csvReader[3].Equals(DomainResources.ResourceManager.GetString("Phonebook_NotVisibleValue", culture), StringComparison.OrdinalIgnoreCase);
        if (culturesMatch)
        {
          currentCulture = culture;
          break;
        }
      }

      return currentCulture;
    }

    protected override ClassMap<GlobalPhoneBookItemInfo> GetPhonebookMap(CultureInfo cultureInfo)
    {
      return new GlobalPhoneBookItemInfoMap(cultureInfo);
    }
  }
}
