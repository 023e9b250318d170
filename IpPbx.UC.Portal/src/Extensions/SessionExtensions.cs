/*
 * Counts failed sign-ins per user name in HttpContext.Current.Application, under the prefix plus
 * the name, along with the earliest time of the next allowed try. AddFailedLogin and
 * ResetFailedLogins each read the record through GetFailedLoginsData, change it and write it back
 * under the same key. None of the methods reads the session argument. Reading tolerates a missing
 * context or record, but both writers need a current HTTP context.
 */
using System;
using System.Web;
using IpPbx.UC.Portal.Models.Account;

namespace IpPbx.UC.Portal.Extensions
{
    public static class SessionExtensions
    {
        private static string _keyFailedLoginsData = "FailedLoginsData";

        /// <summary>
        /// A user name's failed logins, kept for the whole application so that a new session does not
        /// start their count and delay again.
        /// </summary>
        public static FailedLoginsData GetFailedLoginsData(this HttpSessionStateBase session, string username)
        {
            try
            {
                var data = HttpContext.Current.Application[_keyFailedLoginsData + username];
                if (data != null)
                {
                    return (FailedLoginsData)data;
                }
            }
            catch
            {
            }

            // Unknown names, and any failure to read or cast the stored value, give a fresh
            // record.
            return new FailedLoginsData();
        }

        public static FailedLoginsData AddFailedLogin(this HttpSessionStateBase session, string username)
        {
            var data = session.GetFailedLoginsData(username);
            data.FailedLogins++;
            // Example: the first failure sets the time to now. A second failure a minute later
            // finds that time already past, so it restarts from now and adds one minute. A third
            // failure within that minute adds another.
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
                data.NextLoginDate = DateTime.Now;
            }

            HttpContext.Current.Application[_keyFailedLoginsData + username] = data;

            return data;
        }

        public static void ResetFailedLogins(this HttpSessionStateBase session, string username)
        {
            var data = session.GetFailedLoginsData(username);
            data.FailedLogins = 0;
            // new DateTime() is DateTime.MinValue, so the reset time always lies in the past.
            data.NextLoginDate = new DateTime();
            HttpContext.Current.Application[_keyFailedLoginsData + username] = data;
        }
    }
}
