/*
 * Describes one licence alert: an id, the time in At, the target it concerns and how many units
 * are missing.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info
{
    public class LicenseAlertInfo
    {
        public string Id { get; set; }
        public DateTime At { get; set; }

        public string TargetType { get; set; }

        public string TargetName { get; set; }

        public int AmountMissing { get; set; }

        public string Target { get; set; }
    }
}
