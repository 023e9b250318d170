/*
 * Converts phone book entries to and from semicolon-delimited CSV using CsvHelper. Read parses
 * each record by column position and skips any row whose four fields match the localized header
 * names. Write serializes through PhoneBookItemInfoMap, which takes its header names from the same
 * resources. PhoneBookVisibilityConverter maps the Hide flag to localized visible or not-visible
 * text in both directions, and both public methods log any exception and rethrow it.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using static IpPbx.UC.Logging.LogManager;

namespace IpPbx.UC.Portal.Parsers
{
    public class PhoneBookCsvHandler : ICsvHandler<PhoneBookItemInfo>
    {
        private static Logging.ILogger logger = GetLogger(typeof(PhoneBookCsvHandler));

        private const string FileDelimiter = ";";

        public IEnumerable<PhoneBookItemInfo> Read(Stream stream)
        {
            try
            {
                List<PhoneBookItemInfo> phonebookEntries = new List<PhoneBookItemInfo>();
                CsvHelper.Configuration.Configuration csvConfig = GetCsvConfiguration();
                // Disposing the StreamReader also closes the caller's stream.
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    using (CsvReader csvReader = new CsvReader(streamReader, csvConfig))
                    {
                        // Header detection runs on every row rather than once at the start, so a
                        // header line is skipped wherever it appears in the file.
                        while (csvReader.Read())
                        {
                            if (!IsHeaderRow(csvReader))
                            {
                                phonebookEntries.Add(ParseRow(csvReader));
                            }
                        }
                    }
                }
                return phonebookEntries;
            }
            catch (Exception e)
            {
                logger.Error(nameof(Read), e);
                throw;
            }
        }


        public byte[] Write(IEnumerable<PhoneBookItemInfo> entries, bool includeHeaders = true)
        {
            try
            {
                CsvHelper.Configuration.Configuration csvConfig = GetCsvConfiguration(includeHeaders);
                using (var stream = new MemoryStream())
                {
                    using (var writer = new StreamWriter(stream))
                    {
                        using (var csv = new CsvWriter(writer, csvConfig))
                        {
                            csv.WriteRecords(entries);
                            // The StreamWriter buffers its output, so it must be flushed before
                            // ToArray; otherwise the last records could be missing from the
                            // returned bytes.
                            writer.Flush();
                            return stream.ToArray();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(nameof(Write), e);
                throw;
            }
        }
        private CsvHelper.Configuration.Configuration GetCsvConfiguration(bool includeHeaders = true)
        {
            CsvHelper.Configuration.Configuration csvConfig = new CsvHelper.Configuration.Configuration { Delimiter = FileDelimiter };
            csvConfig.RegisterClassMap<PhoneBookItemInfoMap>();
            // Passing includeHeaders as false makes Write omit the header line.
            csvConfig.HasHeaderRecord = includeHeaders;
            return csvConfig;
        }
        /// <summary>
        /// A row counts as a header only when all four fields match their resource names, ignoring
        /// case; a data row that merely shares the name text is kept.
        /// </summary>
        private bool IsHeaderRow(CsvReader csvReader)
        {
            return csvReader[0].Equals(Resources.Resources.PhonebookImport_NameHeader, StringComparison.OrdinalIgnoreCase) &&
                   csvReader[1].Equals(Resources.Resources.PhonebookImport_NumberHeader, StringComparison.OrdinalIgnoreCase) &&
                   csvReader[2].Equals(Resources.Resources.PhonebookImport_DescriptionHeader, StringComparison.OrdinalIgnoreCase) &&
                   csvReader[3].Equals(Resources.Resources.PhonebookImport_VisibilityHeader, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fields are read by position, so the columns must be in the order name, number,
        /// description, visibility. Hide is true only when the fourth field equals the not-visible
        /// text; any other value, including a misspelling, means visible.
        /// </summary>
        private PhoneBookItemInfo ParseRow(CsvReader csvReader)
        {
            return new PhoneBookItemInfo
            {
                Name = csvReader.GetField(0),
                Number = csvReader.GetField(1),
                Description = csvReader.GetField(2),
                Hide = csvReader.GetField<bool>(3, new PhoneBookVisibilityConverter())
            };
        }
    }

    public sealed class PhoneBookItemInfoMap : ClassMap<PhoneBookItemInfo>
    {
        public PhoneBookItemInfoMap()
        {
            // AutoMap maps every property first. Id is then excluded, so it is neither written nor
            // read, and the four remaining columns get the localized header names that IsHeaderRow
            // checks for.
            AutoMap();
            Map(m => m.Id).Ignore();

            Map(m => m.Name).Name(Resources.Resources.PhonebookImport_NameHeader);
            Map(m => m.Number).Name(Resources.Resources.PhonebookImport_NumberHeader);
            Map(m => m.Description).Name(Resources.Resources.PhonebookImport_DescriptionHeader);
            Map(m => m.Hide).Name(Resources.Resources.PhonebookImport_VisibilityHeader).TypeConverter<PhoneBookVisibilityConverter>();
        }
    }

    public class PhoneBookVisibilityConverter : DefaultTypeConverter
    {
        public override object ConvertFromString(string text, IReaderRow row, MemberMapData memberMapData)
        {
            // This is an ordinal, case-sensitive comparison, unlike the case-insensitive header
            // check.
            return text.Equals(Resources.Resources.Phonebook_NotVisibleValue);
        }

        /// <summary>
        /// false becomes the visible text and true the not-visible text, so a file written here
        /// reads back with the same Hide values; a value that is not a bool writes an empty field.
        /// </summary>
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData)
        {
            if (!(value is bool))
            {
                return string.Empty;
            }

            return (bool)value == false ?
                Resources.Resources.Phonebook_VisibleValue : Resources.Resources.Phonebook_NotVisibleValue;
        }
    }
}
