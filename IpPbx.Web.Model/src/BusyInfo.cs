/*
 * Pairs a busy state with a nullable Till time, so a state can be given without an end time.
 */
using IpPbx.Web.Model.DataAnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class BusyInfo
  {
    public BusyInfoState State { get; set; }

    public DateTime? Till { get; set; }
  }
}
