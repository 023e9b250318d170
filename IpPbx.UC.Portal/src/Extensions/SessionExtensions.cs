/*
 * Tracks failed logins in the ASP.NET session and works out when the next login is allowed.
 * GetFailedLoginsData reads the stored record or makes a fresh one. AddFailedLogin and
 * ResetFailedLogins change that record and write it back under the same key.
 */
using System;
using System.Web;
using IpPbx.UC.Portal.Models.Account;

namespace IpPbx.UC.Portal.Extensions
{
    public static class SessionExtensions
    {
        private static string _keyFailedLoginsData = "FailedLoginsData";

        public static FailedLoginsData GetFailedLoginsData(this HttpSessionStateBase session)
        {
            try
            {
                var data = session[_keyFailedLoginsData];
                if (data != null)
                {
                    return (FailedLoginsData)data;
                }
            }
            catch
            {
            }

            // When nothing is stored or the cast fails, a zeroed record is returned but not saved.
            return new FailedLoginsData();
        }

        public static FailedLoginsData AddFailedLogin(this HttpSessionStateBase session)
        {
            var data = session.GetFailedLoginsData();
            data.FailedLogins++;
            // From the second failure on, each failure adds a minute, counted from now if the old
            // date has passed. Example: failures at 10:00:00 and 10:00:10 give 10:01:10.
            if (data.FailedLogins > 1)
            {
                if (data.NextLoginDate < DateTime.Now)
                {
                    data.NextLoginDate = DateTime.Now;
                }

                //Ogni tentativo fallito aggiunge un minuto alla data del prossimo tentativo consentito
                data.NextLoginDate = data.NextLoginDate.AddMinutes(1);
            }
            else
            {
                // The first failure sets no delay.
                data.NextLoginDate = DateTime.Now;
            }

            session[_keyFailedLoginsData] = data;

            return data;
        }

        public static void ResetFailedLogins(this HttpSessionStateBase session)
        {
            var data = session.GetFailedLoginsData();
            data.FailedLogins = 0;
            // new DateTime() is DateTime.MinValue, so the stored date is already past.
            data.NextLoginDate = new DateTime();
            session[_keyFailedLoginsData] = data;
        }
    }
}
