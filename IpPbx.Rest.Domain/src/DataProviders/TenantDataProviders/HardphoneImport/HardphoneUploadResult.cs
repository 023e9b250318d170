/*
 * Parser output: accepted rows, plus the CsvHelper raw row numbers of rejected or malformed lines.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport
{
  public class HardphoneUploadResult
  {
    public List<HardphoneUploadItemInfo> SuccessfulEntries { get; set; } = new List<HardphoneUploadItemInfo>();
    public List<int> FailedEntries { get; set; } = new List<int>();
  }
}
