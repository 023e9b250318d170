/*
 * Defines the CSV column map for personal phonebook entries, using column headers localized for
 * the given culture at fixed positions 0 to 2.
 */
using System.Globalization;
using CsvHelper.Configuration;
using IpPbx.Rest.Domain.UserDomain;
using PhoneBookResources = IpPbx.Rest.Domain.resources.DomainResources;
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    public sealed class PersonalPhonebookEntryMap : CsvHelper.Configuration.ClassMap<PersonalPhonebookEntry>
    {
        public PersonalPhonebookEntryMap(CultureInfo cultureInfo)
        {
            // AutoMap first creates maps for all properties; the lines below then override or
            // exclude them.
            AutoMap();

            // Id and CsvLinePosition are excluded, so they are never written or read as CSV
            // columns.
            Map(m => m.Id).Ignore();
            Map(m => m.CsvLinePosition).Ignore();

            // Each column gets both a localized header name and a fixed index, so the order
            // matches the positional reads in the CSV handler; the private column uses the same
            // visibility converter.
            Map(m => m.Name).Name(PhoneBookResources.ResourceManager.GetString("PhonebookImport_NameHeader", cultureInfo)).Index(0);
            Map(m => m.Number).Name(PhoneBookResources.ResourceManager.GetString("PhonebookImport_NumberHeader", cultureInfo)).Index(1);
            Map(m => m.Hide).Name(PhoneBookResources.ResourceManager.GetString("PhonebookImport_PrivateHeader", cultureInfo)).TypeConverter(new PersonalPhonebookVisibilityConverter()).Index(2);
        }
    }
}
