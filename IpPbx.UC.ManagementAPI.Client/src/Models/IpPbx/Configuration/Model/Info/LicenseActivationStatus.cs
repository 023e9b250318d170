/*
 * Three independent licence flags; no rule here ties them together.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;

public class LicenseActivationStatus
{
    public bool IsLicensed { get; set; }

    public bool IsEvaluation { get; set; }

    public bool IsActivated { get; set; }
}
