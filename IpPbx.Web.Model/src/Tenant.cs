/*
 * Describes a tenant by id, name, domain, reseller name and site id, all marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Tenant
  {
    [Editable(false)]
    public int TenantId { get; set; }
    [Editable(false)]
    public string Name { get; set; }
    [Editable(false)]
    public string DomainName { get; set; }
    [Editable(false)]
    public string ResellerName { get; set; }
    [Editable(false)]
    public int SiteId { get; set; }
  }
}
