/*
 * One accepted upload row, with Mac holding the normalized MAC or IPEI.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport
{
  public class HardphoneUploadItemInfo
  {
    public string Mac { get; set; }
    public int UserId { get; set; }
    public int DectSystemId { get; set; }
    public string BaseStationName { get; set; }
  }
}
