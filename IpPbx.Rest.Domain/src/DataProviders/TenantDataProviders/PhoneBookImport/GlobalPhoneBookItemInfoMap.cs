/*
 * CsvHelper map for global phonebook entries, with column headers taken from localized resources
 * for the given culture, so written headers match what GlobalPhonebookCsvHandler.IsHeaderRow looks
 * for. Id is ignored, and Name, Number, Description and Hide follow in that order at indexes 1 to
 * 4.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using CsvHelper.Configuration;
using IpPbx.Rest.Domain.resources;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  public sealed class GlobalPhoneBookItemInfoMap : ClassMap<GlobalPhoneBookItemInfo>
  {
    public GlobalPhoneBookItemInfoMap(CultureInfo cultureInfo)
    {
      AutoMap();

      Map(m => m.Id).Ignore().Index(0, -1);
      Map(m => m.Name).Name(DomainResources.ResourceManager.GetString("PhonebookImport_NameHeader", cultureInfo)).Index(1, -1);
      Map(m => m.Number).Name(DomainResources.ResourceManager.GetString("PhonebookImport_NumberHeader", cultureInfo)).Index(2, -1);
      Map(m => m.Description).Name(DomainResources.ResourceManager.GetString("PhonebookImport_DescriptionHeader", cultureInfo)).Index(3, -1);
      // Hide is written as the culture's visible or not-visible word rather than true or false.
      Map(m => m.Hide).Name(DomainResources.ResourceManager.GetString("PhonebookImport_VisibilityHeader", cultureInfo)).TypeConverter(new GlobalPhoneBookVisibilityConverter(cultureInfo)).Index(4, -1);
    }
  }
}
