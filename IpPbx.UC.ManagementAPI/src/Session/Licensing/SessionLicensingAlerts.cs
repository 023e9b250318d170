/*
 * Works out at most one licensing alert for the current session and turns it into either a header
 * message or a warning message. UpdateLicensingAlerts runs its checks in a fixed order and stops
 * at the first one that returns an alert. Each check queries ss, passing st. Day counts are tested
 * against static DaysInterval ranges, and helpers pass the alert by ref, so one LicensingAlert
 * object is created on first need and then overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Logging;
using Res = IpPbx.UC.Portal.Resources.Resources;

namespace IpPbx.UC.ManagementAPI.Session.Licensing
{
    public class SessionLicensingAlerts : ISessionLicensingAlerts
    {
        private static readonly ILogger Logger = LogManager.GetLogger(typeof(SessionLicensingAlerts));
        /// <summary>
        /// These day-count ranges are used with Contains: the two expire intervals grade days left,
        /// and the two connected intervals grade days since the last server contact.
        /// </summary>
        private static readonly DaysInterval SoonExpireInterval = new DaysInterval(1, 3, true);
        private static readonly DaysInterval LaterExpireInterval = new DaysInterval(4, 7, true);
        private static readonly DaysInterval RecentConnectedInterval = new DaysInterval(1, 3, true);
        private static readonly DaysInterval LongAgoConnectedInterval = DaysInterval.MakeOpenEndInterval(4);

        /// <summary>
        /// Set only in the constructor: ss gets the management service and st the session.
        /// </summary>
        private IManagementService ss;
        private IManagementSession st;

        private const string LimitedLicenseType = "Limited";
        private const string ExpiredLicenseType = "Expired";

        public SessionLicensingAlerts(IManagementService managementService, IManagementSession session)
        {
            ss = managementService;
            st = session;
        }

        public async Task<LicensingAlertMessage> UpdateLicensingAlerts(AlertCauses alertCauses = AlertCauses.All)
        {
            LicensingAlert newLicensingAlert = null;

            if (!st.RoleSet.HasRole("LicenseAdminRO"))
            {
                return new LicensingAlertMessage();
            }

            var cloudLicensedOrVelvodexOnInstallation = st.InstallationType == "CloudLicensed"
                || st.InstallationType == "VelvodexOn";

            // Each later check runs only while no alert has been found, so the first hit decides
            // the result; for example, a stale server connection hides any expiring-license alert.
            if (cloudLicensedOrVelvodexOnInstallation && alertCauses.HasFlag(AlertCauses.NoServerConnection))
            {
                newLicensingAlert = await CheckServerConnection();
            }
            if (newLicensingAlert == null && alertCauses.HasFlag(AlertCauses.ExpiringLicenses))
            {
                newLicensingAlert = await CheckExpiringLicenses();
            }
            // This check is not gated by alertCauses, so it runs for CloudLicensed and VelvodexOn
            // installations whenever the earlier checks found nothing.
            if (cloudLicensedOrVelvodexOnInstallation && newLicensingAlert == null)
            {
                newLicensingAlert = await CheckForActiveLicenses();
            }
            if (cloudLicensedOrVelvodexOnInstallation && newLicensingAlert == null && alertCauses.HasFlag(AlertCauses.EvaluationMode))
            {
                newLicensingAlert = await CheckEvaluationMode();
            }

            return GetLicensingAlertMessage(newLicensingAlert);
        }

        private async Task<LicensingAlert> CheckForActiveLicenses()
        {
            var now = DateTime.Now;
            var anyValidLicense = false;

            LicenseInfoCollections licenseInformation = await ss.GetLicenseInformation(st);
            // Feature and profile licenses are examined only while LicensedUntil lies after the
            // current time. Otherwise anyValidLicense stays false and the warning is returned. For
            // example, a LicensedUntil of tomorrow with every feature and profile date already
            // past also gives the warning.
            if (licenseInformation.LicensedUntil > now)
            {
                anyValidLicense = HasAnyValidLicense(licenseInformation.TenantFeatureLicenses.Select(l => l.ExpirationDate), now)
                    || HasAnyValidLicense(licenseInformation.UserAddOnFeatureLicenses.Select(l => l.ExpirationDate), now)
                    || HasAnyValidLicense(licenseInformation.ProfileLicenses.Select(l => l.ExpirationDate), now);
            }
            return anyValidLicense
                ? null
                : new LicensingAlert
                    {
                        Message = Res.Licensing_Alert_ExpiredLicenses,
                        Type = AlertType.Warning,
                    };
        }

        /// <summary>
        /// A missing expiration date counts as valid, and a present one must not lie before now; an
        /// empty sequence gives false.
        /// </summary>
        private static bool HasAnyValidLicense(IEnumerable<DateTime?> expirationDates, DateTime now)
        {
            return expirationDates.Any(
                date =>
                {
                    if (date.HasValue)
                    {
                        return date >= now;
                    }

                    return true;
                });
        }

        private async Task<LicensingAlert> CheckServerConnection()
        {
            var licenseInformation = await ss.GetLicenseInformation(st);
            LicensingAlert licensingAlert = null;
            var lastConnectedDate = licenseInformation?.LastConnectedAt;

            if (lastConnectedDate != null)
            {
                // Days truncates the elapsed span. With today at midnight and a last contact three
                // days earlier at 15:00, the span is 2 days 9 hours, so the count is 2. The
                // long-ago range gives a header-bar alert, the recent range a warning, and a count
                // in neither gives null.
                var daysSinceLastConnected = (DateTime.Today - lastConnectedDate.Value).Days;
                if (LongAgoConnectedInterval.Contains(daysSinceLastConnected))
                {
                    licensingAlert = new LicensingAlert
                    {
                        Message = Res.Licensing_Alert_ServerConnection,
                        Type = AlertType.HeaderBar,
                    };
                }
                else if (RecentConnectedInterval.Contains(daysSinceLastConnected))
                {
                    licensingAlert = new LicensingAlert
                    {
                        Message = Res.Licensing_Alert_ServerConnection,
                        Type = AlertType.Warning,
                    };
                }
            }

            return licensingAlert;
        }

        private async Task<LicensingAlert> CheckExpiringLicenses()
        {
            // CloudLicensed and VelvodexOn installations read alerts from the license backend,
            // OnPrem and Hosted ones inspect registered licenses, and any other type gets no
            // expiry alert.
            switch (st.InstallationType)
            {
                case "VelvodexOn":
                case "CloudLicensed":
                    return await CheckLicenseBrokerAlerts();
                case "OnPrem":
                case "Hosted":
                    return await CheckRegisteredLicensesAlerts();
                default:
                    return null;
            }
        }

        private async Task<LicensingAlert> CheckLicenseBrokerAlerts()
        {
            var licenseBackendAlerts = await ss.GetLicenseAlerts(st);
            LicensingAlert licensingAlert = null;

            // Returns on the first backend alert whose At date counts as expiring or expired.
            // licensingAlert is set only on such a hit, so finishing the loop returns null.
            foreach (var licenseExpiration in licenseBackendAlerts)
            {
                if (LicenseExpiresSoon(ref licensingAlert, licenseExpiration.At))
                {
                    return licensingAlert;
                }
            }

            return licensingAlert;
        }

        private async Task<LicensingAlert> CheckRegisteredLicensesAlerts()
        {
            IEnumerable<RegisteredLicenseGroup> registeredLicenses = await ss.GetRegisteredLicenses(st);
            LicensingAlert licensingAlert = null;

            foreach (var registeredLicenseGroup in registeredLicenses)
            {
                foreach (var registeredLicense in registeredLicenseGroup.LicenseDetails)
                {
                    // An expired license sets a header-bar expired alert but does not end the
                    // scan. A later Limited license that hits overwrites it; otherwise the expired
                    // alert is returned after the loops.
                    if (registeredLicense.Type == ExpiredLicenseType)
                    {
                        UpdateLicensingAlert(ref licensingAlert, Res.Licensing_Alert_ExpiredLicenses, AlertType.HeaderBar);
                    }

                    if (registeredLicense.Type != LimitedLicenseType)
                    {
                        continue;
                    }

                    // Adding a day counts the whole expiration day as usable. An ExpirationDate of
                    // today at midnight gives 1 day left instead of 0, so that license is not
                    // reported as expired by the zero-or-fewer test.
                    var nextDayExpirationDate = registeredLicense.ExpirationDate.AddDays(1);

                    if (LicenseExpiresSoon(ref licensingAlert, nextDayExpirationDate))
                    {
                        return licensingAlert;
                    }
                }
            }

            return licensingAlert;
        }

        /// <summary>
        /// Grades one date by whole days left: the soon range gives a header-bar expiring alert,
        /// the later range a warning, and zero or fewer days a header-bar expired alert. It returns
        /// true whenever it set the alert. Days truncates, so a date twelve hours after today's
        /// midnight yields 0 days, not 0.5.
        /// </summary>
        private static bool LicenseExpiresSoon(ref LicensingAlert licensingAlert, DateTime expirationDate)
        {
            var daysUntilLicenseExpires = (expirationDate - DateTime.Today).Days;
            if (SoonExpireInterval.Contains(daysUntilLicenseExpires))
            {
                UpdateLicensingAlert(ref licensingAlert, Res.Licensing_Alert_ExpiringLicenses, AlertType.HeaderBar);
                return true;
            }

            if (LaterExpireInterval.Contains(daysUntilLicenseExpires))
            {
                UpdateLicensingAlert(ref licensingAlert, Res.Licensing_Alert_ExpiringLicenses, AlertType.Warning);
                return true;
            }

            if (daysUntilLicenseExpires <= 0)
            {
                UpdateLicensingAlert(ref licensingAlert, Res.Licensing_Alert_ExpiredLicenses, AlertType.HeaderBar);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates the alert on first use and otherwise overwrites its message and type, so through
        /// the ref the last update wins.
        /// </summary>
        private static void UpdateLicensingAlert(ref LicensingAlert licensingAlert, string message, AlertType type)
        {
            if (licensingAlert == null)
            {
                licensingAlert = new LicensingAlert();
            }

            licensingAlert.Message = message;
            licensingAlert.Type = type;
        }

        private static LicensingAlertMessage GetLicensingAlertMessage(LicensingAlert licensingAlert)
        {
            var alertMessage = new LicensingAlertMessage();
            if (licensingAlert == null)
            {
                return alertMessage;
            }

            // Exactly one of HeaderAlert and WarningAlert carries the message, and the other is
            // set to empty; any type other than HeaderBar lands in WarningAlert.
            if (licensingAlert.Type == AlertType.HeaderBar)
            {
                alertMessage.HeaderAlert = licensingAlert.Message;
                alertMessage.WarningAlert = string.Empty;
            }
            else
            {
                alertMessage.WarningAlert = licensingAlert.Message;
                alertMessage.HeaderAlert = string.Empty;
            }

            return alertMessage;
        }

        private async Task<LicensingAlert> CheckEvaluationMode()
        {
            return await IsEvaluationMode()
                ? new LicensingAlert
                {
                    Message = Res.Licensing_Alert_EvaluationMode,
                    Type = AlertType.Warning,
                }
                : null;
        }

        private async Task<bool> IsEvaluationMode()
        {
            // A failing activation-status query is logged and treated as not evaluation mode. It
            // therefore yields no alert instead of failing UpdateLicensingAlerts; the other
            // service calls here have no such guard.
            try
            {
                var licenseActivationStatus = await ss.GetLicenseActivationStatus(st);
                return licenseActivationStatus.IsEvaluation;
            }
            catch (Exception ex)
            {
                Logger.Error("Could not get licensing activation status", ex);
                return false;
            }
        }
    }
}
