/*
 * Adapts the generic phonebook CSV handler to personal phonebook rows, which have three columns:
 * name, number and a private flag. Header detection and culture detection both compare cells with
 * localized header texts taken from the domain resources, so the same file layout is recognized in
 * every culture the caller offers. A data row is read by position, and its third column goes
 * through the visibility converter. GetPhonebookMap returns a column map built for the culture
 * chosen from the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport;
using IpPbx.Rest.Domain.UserDomain;
using TraceResources = IpPbx.Rest.Domain.resources.DomainResources;
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    public class PersonalPhonebookCsvHandler : PhoneBookCsvHandler<PersonalPhonebookEntry>
    {
        /// <summary>
        /// Each access builds a new trace info object on the "Mgmt" switch; none is cached.
        /// </summary>
        protected override TorroTia.Tracing.STraceInfo Logger => new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PersonalPhonebookCsvHandler), true);
        
        /// <summary>
        /// A row counts as the header only when the first three cells all equal the localized name,
        /// number and private headers for the culture, ignoring case; the checks stop at the first
        /// mismatch.
        /// </summary>
        protected override bool IsHeaderRow(CsvReader csvReader, CultureInfo currentCulture)
        {
            return csvReader[0].Equals(TraceResources.ResourceManager.GetString("PhonebookImport_NameHeader", currentCulture), StringComparison.OrdinalIgnoreCase) &&
                   csvReader[1].Equals(TraceResources.ResourceManager.GetString("PhonebookImport_NumberHeader", currentCulture), StringComparison.OrdinalIgnoreCase) &&
                   csvReader[2].Equals(TraceResources.ResourceManager.GetString("PhonebookImport_PrivateHeader", currentCulture), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fields are read by index, not by header name, so the column order must be name, number,
        /// private flag; the raw row number from the reader's context is stored so the entry can be
        /// traced back to its line in the file.
        /// </summary>
        protected override PersonalPhonebookEntry ParseRow(CsvReader csvReader, CultureInfo currentCulture)
        {
            var phonebookEntry = new PersonalPhonebookEntry
            {
                Name = csvReader.GetField(0),
                Number = csvReader.GetField(1),
                Hide = csvReader.GetField<bool>(2, new PersonalPhonebookVisibilityConverter()),
                CsvLinePosition = csvReader.Context.RawRow,
            };
            return phonebookEntry;
        }

        protected override CsvHelper.Configuration.ClassMap<PersonalPhonebookEntry> GetPhonebookMap(CultureInfo cultureInfo)
        {
            return new PersonalPhonebookEntryMap(cultureInfo);
        }

        /// <summary>
        /// Only the third column is checked: the first culture whose localized private header
        /// matches it wins. If none match, or the sequence is empty, the result falls back to
        /// en-US.
        /// </summary>
        protected override CultureInfo GetCultureFromFile(CsvReader csvReader, IEnumerable<CultureInfo> cultures)
        {
            var culture = new CultureInfo("en-US");
            foreach (var cultureInfo in cultures)
            {
                if (!csvReader[2].Equals(TraceResources.ResourceManager.GetString("PhonebookImport_PrivateHeader", cultureInfo), StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                culture = cultureInfo;
                break;
            }
            return culture;

        }
    }
}
