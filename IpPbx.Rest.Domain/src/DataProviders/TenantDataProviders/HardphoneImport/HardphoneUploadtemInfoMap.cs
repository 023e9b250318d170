/*
 * CsvHelper class map that maps HardphoneUploadItemInfo properties automatically by their names.
 */
using CsvHelper.Configuration;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport
{
  internal sealed class HardphoneUploadtemInfoMap: ClassMap<HardphoneUploadItemInfo>
  {
    public HardphoneUploadtemInfoMap()
    {
      base.AutoMap();
    }
  }
}
