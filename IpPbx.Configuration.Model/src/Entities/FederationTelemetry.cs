/*
 * Holds a flat set of flags and counters for federated identity sync, client certificate expiry
 * and daily user, calendar, contact and people query activity. The class has no logic, so each
 * value is whatever its producer assigned.
 */
namespace IpPbx.Configuration.Model.Entities
{
    public class FederationTelemetry
    {
        public bool EntraIDSyncEnabled { get; set; }
        public int NumberOfFederatedIdentities { get; set; }
        public int NumberOfVelvodexWareUsersWithFederatedIdentity { get; set; }

        public int LastNumberOfSucceededAuthenticationsForSync { get; set; }
        public int LastNumberOfFailedAuthenticationsForSync { get; set; }

        /// <summary>
        /// No range is enforced, so zero or a negative value is stored as given.
        /// </summary>
        public int DaysUntilExpirationOfClientAuthenticationCertificate { get; set; }

        /// <summary>
        /// No date is stored with the daily counters, so this object does not record which day they
        /// cover.
        /// </summary>
        public int NumberOfUserQueriesToday { get; set; }
        public int NumberOfUsersReadToday { get; set; }

        public bool CalendarSyncEnabled { get; set; }
        public int NumberOfCalendarQueriesToday { get; set; }
        public int NumberOfCalendarEventsReadToday { get; set; }

        public bool ContactSyncEnabled { get; set; }
        public int NumberOfContactQueriesToday { get; set; }
        public int NumberOfPersonalContactsReadToday { get; set; }

        public int NumberOfPeopleQueriesToday { get; set; }
        public int NumberOfPeopleContactsReadToday { get; set; }
    }
}
