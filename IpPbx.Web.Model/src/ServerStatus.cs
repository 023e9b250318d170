/*
 * Pairs an Active flag with a LastUpdate time.
 */
using System;

namespace IpPbx.Web.Model
{
  public class ServerStatus
  {
    public DateTime LastUpdate { get; set; }
    public bool Active { get; set; }
  }
}
