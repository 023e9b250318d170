/*
 * Converts the phonebook Hide flag to and from localized text: reading gives true only for the
 * culture's not-visible word, and writing emits either the not-visible or the visible word.
 */
using System;
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using IpPbx.Rest.Domain.resources;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  public class GlobalPhoneBookVisibilityConverter : DefaultTypeConverter
  {
    private readonly CultureInfo cultureInfo;

    public GlobalPhoneBookVisibilityConverter(CultureInfo cultureInfo)
    {
      this.cultureInfo = cultureInfo;
    }

    public override object ConvertFromString(string text, IReaderRow row, MemberMapData memberMapData)
    {
      // Exact, case-sensitive match, so any other text reads as false, including the visible word,
      // the same word in a different case or another culture's word.
      return text.Equals(DomainResources.ResourceManager.GetString("Phonebook_NotVisibleValue", cultureInfo));
    }

    public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData)
    {
      // A value that is not a bool, null included, is written as an empty field.
      if (!(value is bool))
      {
        return string.Empty;
      }

      return (bool)value ?
        DomainResources.ResourceManager.GetString("Phonebook_NotVisibleValue", cultureInfo) :
        DomainResources.ResourceManager.GetString("Phonebook_VisibleValue", cultureInfo);
    }
  }
}
