/*
 * Reads and writes semicolon-separated phonebook CSV for any BasePhonebookModel type, leaving
 * culture detection, header recognition, row parsing and the class map to subclasses. Read goes
 * through the rows, detects the culture from the first one, skips header rows and collects the
 * parsed entries. Write serializes entries into a byte array using the map for the requested
 * culture. Both methods trace and rethrow any exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using CsvConfiguration = CsvHelper.Configuration.Configuration;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
  public abstract class PhoneBookCsvHandler<T> : ICsvHandler<T>
    where T : BasePhonebookModel, new()
  {
    private const string FileDelimiter = ";";

    protected abstract STraceInfo Logger { get; }
    protected abstract bool IsHeaderRow(CsvReader csvReader, CultureInfo currentCulture);
    protected abstract T ParseRow(CsvReader csvReader, CultureInfo currentCulture);
    protected abstract CultureInfo GetCultureFromFile(CsvReader csvReader, IEnumerable<CultureInfo> cultures);
    protected abstract ClassMap<T> GetPhonebookMap(CultureInfo cultureInfo);

    public IEnumerable<T> Read(Stream stream)
    {
      try
      {
        List<T> entries = new List<T>();
        CsvConfiguration csvConfig = GetCsvConfiguration();

        using (StreamReader reader = new StreamReader(stream))
        using (CsvReader csvReader = new CsvReader(reader, csvConfig))
        {
          // Stays null until the first row is read; the culture found there then applies to the
          // whole file.
          CultureInfo currentCulture = null;
          while (csvReader.Read())
          {
            if (currentCulture == null)
            {
              currentCulture = GetCultureInfo(csvReader);
              csvConfig.RegisterClassMap(GetPhonebookMap(currentCulture));
            }

            // The header test runs on every row, so a header line anywhere in the file is skipped.
            if (!IsHeaderRow(csvReader, currentCulture))
            {
              entries.Add(ParseRow(csvReader, currentCulture));
            }
          }
        }

        // An empty stream gives an empty list.
        return entries;
      }
      catch (Exception ex)
      {
        Logger.Error("Read", ex);
        throw;
      }
    }

    public byte[] Write(IEnumerable<T> entries, PhoneBookExportDetails exportDetails)
    {
      try
      {
        // The header line is written only when IncludeHeaders is set; reading keeps the default of
        // true.
        CsvConfiguration csvConfig = GetCsvConfiguration(exportDetails.IncludeHeaders);

        csvConfig.RegisterClassMap(GetPhonebookMap(exportDetails.CultureInfo));

        using (MemoryStream ms = new MemoryStream())
        using (StreamWriter writer = new StreamWriter(ms))
        using (CsvWriter csv = new CsvWriter(writer, csvConfig))
        {
          csv.WriteRecords(entries);
          // Flushing before ToArray moves buffered text into the memory stream; without it the
          // returned bytes could be incomplete.
          writer.Flush();
          return ms.ToArray();
        }
      }
      catch (Exception ex)
      {
        Logger.Error("Write", ex);
        throw;
      }
    }

    private CsvConfiguration GetCsvConfiguration(bool includeHeaders = true)
    {
      CsvConfiguration csvConfig = new CsvConfiguration
      {
        Delimiter = FileDelimiter,
        HasHeaderRecord = includeHeaders
      };

      return csvConfig;
    }

    private CultureInfo GetCultureInfo(CsvReader csvReader)
    {
      // Candidate cultures, in the order a subclass checks them.
      List<CultureInfo> cultures = new List<CultureInfo>
        {
          new CultureInfo("en-US"),
          new CultureInfo("de-DE"),
          new CultureInfo("nl-NL"),
          new CultureInfo("it-IT"),
          new CultureInfo("fr-FR")
        };

      CultureInfo currentCulture = GetCultureFromFile(csvReader, cultures);

      return currentCulture;
    }
  }
}
