/*
 * Declares the licensing alert update, which takes a combination of AlertCauses flags (All by
 * default) and returns a LicensingAlertMessage.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.ManagementAPI.Session.Licensing
{
    /// <summary>
    /// Each cause is a separate bit, so causes combine with bitwise or; All is 0b111, all three
    /// bits together (1 | 2 | 4 = 7).
    /// </summary>
    [Flags]
    public enum AlertCauses
    {
        NoServerConnection  = 0b1,
        ExpiringLicenses    = 0b10,
        EvaluationMode      = 0b100,
        All                 = 0b111
    }
    
    public interface ISessionLicensingAlerts
    {
        Task<LicensingAlertMessage> UpdateLicensingAlerts(AlertCauses alertCauses = AlertCauses.All);
    }

    internal enum AlertType
    {
        Warning = 0,
        HeaderBar = 1
    }
}
