using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.Datev.Models;

namespace IpPbx.Client.PlugIns.Datev.Utils
{
    public static class Common
    {
        public const string DatevDataSourceAdressaten = "DATEV_Adressaten";
        public const string DatevDataSourceInstitutionen = "DATEV_Institutionen";
        public const string DefaultDataSource = "Velvodex";

        public static string GetDatevMultipleContactsFoundNote(string regKeyPath)
        {
            // Returns a note if multiple contacts were found
            return $"{GetOemName(regKeyPath)}: Mehrere Kontakte gefunden";
        }

        /// <summary>
        /// The check ignores case and only looks at the registry path, so any path containing
        /// "velvodex" gives DefaultDataSource and every other path gives the alternative name.
        /// </summary>
        public static string GetOemName(string regKeyPath)
        {
            // Returns the OEM name (e.g. for the note information)
            return regKeyPath.ToLowerInvariant().Contains("velvodex") ? DefaultDataSource : "TorlaDor";
        }

        /// <summary>
        /// Checks if a string can be converted into a Guid - The length has to be 36 and contain a minimum of four '-' as separator
        /// </summary>
        /// <param name="input">String</param>
        /// <param name="result">Guid</param>
        /// <returns>Returns true if string is a Guid</returns>
        public static bool IsGuid(string input, out Guid result)
        {
            result = Guid.Empty;

            if (string.IsNullOrWhiteSpace(input))
            {
                Tracer.TraceError("Datev > IsGuid > Input is null or empty");
                return false;
            }

            // Remove braces for xPhone calls (like on VM call calls) e.g. "{aaaabbbb-cccc-dddd-eee-ffffgggghhhh}" -> "aaaabbbb-cccc-dddd-eee-ffffgggghhhh"
            if (input.Contains("{") || input.Contains("}"))
            {
                Tracer.TraceInformation("Datev > IsGuid > Input contains brackets > Removing brackets (xPhone scenario)");
                input = input.Replace("{", string.Empty);
                input = input.Replace("}", string.Empty);
            }

            // Cut input after 36 characters for better parsing - Happens for xPhone, starcode, etc.
            if (input.Length > 36)
            {
                Tracer.TraceInformation("Datev > IsGuid > Input has more than 36 characters > Cutting input");
                // Anything after the first 36 characters is dropped unchecked, so a valid GUID
                // prefix followed by extra text still counts as a GUID.
                input = input.Substring(0, 36);
            }

            if (!Guid.TryParse(input, out Guid guid))
            {
                Tracer.TraceInformation("Datev > IsGuid > Input is NOT a Guid: '{0}'", input);
                return false;
            }

            result = guid;
            return true;
        }

        /// <summary>
        /// Returns a contact only when two or more contacts match dataSource exactly and all of
        /// them share one AdressatenId, compared ignoring case. Zero matches, a single match, or
        /// differing ids return null, so a single match has to be handled by the caller.
        /// </summary>
        public static DatevContactData CompareDatevContactMatches(IList<IContactData> contactDataList, string dataSource)
        {
            Tracer.TraceInformation("Datev > CompareDatevContactMatches > ContactDataList Count: {0} / DataSource: '{1}'", contactDataList.Count, dataSource);

            var datevContactList = new List<DatevContactData>();

            // If no Datev match is found no additional error handling is needed
            if (!contactDataList.Any(e => e.StoreID.Equals(dataSource)))
            {
                Tracer.TraceError("Datev > CompareDatevContactMatches > No DataSource matches found");
                return null;
            }

            int numberOfDataSourceMatches = contactDataList.Count(e => e.StoreID.Equals(dataSource));

            // If one Datev match is found no additional error handling is needed
            if (numberOfDataSourceMatches == 1)
            {
                Tracer.TraceError("Datev > CompareDatevContactMatches > Only one DataSource match found > Compare not possible");
                return null;
            }

            // Compare multiple Datev matches, because we can have multiple AdressatenIds
            // We can use it only if all matches with the datev datasource name have the same AdressatenId
            contactDataList.Where(e => e.StoreID.Equals(dataSource)).ToList().ForEach(c => datevContactList.Add(new DatevContactData(c)));

            Tracer.TraceInformation("Datev > CompareDatevContactMatches > DataSource matches: {0}", datevContactList.Count);

            // The list holds at least two entries here because the single-match case has already
            // returned.
            var firstAdressatenId = datevContactList[0].AdressatenId;

            // Check if the AdressatenId of all matches is equal
            if (datevContactList.All(dc => dc.AdressatenId.Equals(firstAdressatenId, StringComparison.InvariantCultureIgnoreCase)))
            {
                Tracer.TraceInformation("Datev > CompareDatevContactMatches > All DATEV matches have the same AdressatenId");
                return datevContactList[0];
            }

            // If we have several Datev matches and no one with the same AdressatenId, we do not know which one
            // should be assigned. So we do not assign any AdressatenId
            Tracer.TraceInformation("Datev > CompareDatevContactMatches > The DATEV matches do NOT have the same AdressatenId");
            return null;
        }

        /// <summary>
        /// Only "0" (inbound) and "1" (outbound) are accepted. Everything else, including
        /// surrounding whitespace, gives None, which callers treat as invalid.
        /// </summary>
        public static ENUM_DIRECTION ConvertDirectionText(string directionText)
        {
            if (!string.IsNullOrWhiteSpace(directionText))
            {
                if (directionText.Equals("0"))
                {
                    return ENUM_DIRECTION.eCallIncoming;
                }
                else if (directionText.Equals("1"))
                {
                    return ENUM_DIRECTION.eCallOutgoing;
                }
            }

            return ENUM_DIRECTION.eCallUnknown;
        }

        /// <summary>
        /// Unknown or null text returns false; callState is then eCSAbsence but must not be used.
        /// </summary>
        public static bool TryStateTextConversion(string stateText, out ENUM_CALLSTATE callState)
        {
            // callState 0:accepted, 1:missed
            callState = ENUM_CALLSTATE.eCSAbsence;
            switch (stateText)
            {
                case "0" /*rcdsTalking           */:
                case "3" /*swyxatCustomerDetected*/:
                case "7" /*swyxisNoCustomer      */:
                    callState = ENUM_CALLSTATE.eCSConnected;
                    return true;

                // All other states except "rcdsTalking" are missed calls
                case "1" /*rcdsOffered         */:
                case "2" /*rcdsHolded          */:
                case "4" /*swyxrcdsUserBusy    */:
                case "5" /*swyxrcdsNoResponse  */:
                case "6" /*swyxrcdsUnavailable */:
                    callState = ENUM_CALLSTATE.eCSAbsence;
                    return true;

                default: break;
            }

            Tracer.TraceWarning("Datev > ConvertStateText failed > CallState conversion failed");
            return false;
        }

        /// <summary>
        /// Converts a date string into DateTime data
        /// </summary>
        /// <param name="dateText">String</param>
        /// <returns>DateTime</returns>
        public static DateTime ConvertDateTimeText(string dateText)
        {
            Tracer.TraceInformation("Datev > GetDateTimeValue");

            if (string.IsNullOrWhiteSpace(dateText) || dateText.Length != 14)
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Date value is empty or does not have a length of 14");
                return DateTime.MinValue;
            }

            Tracer.TraceInformation("Datev > GetDateTimeValue > DateValue: {0}", dateText);

            if (!int.TryParse(dateText.Substring(0, 4), out int year))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Year value cannot be parsed");
                return DateTime.MinValue;
            }

            if (!int.TryParse(dateText.Substring(4, 2), out int month))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Month value cannot be parsed");
                return DateTime.MinValue;
            }

            if (!int.TryParse(dateText.Substring(6, 2), out int day))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Day value cannot be parsed");
                return DateTime.MinValue;
            }

            if (!int.TryParse(dateText.Substring(8, 2), out int hour))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Hour value cannot be parsed");
                return DateTime.MinValue;
            }

            if (!int.TryParse(dateText.Substring(10, 2), out int minute))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue failed > Minute value cannot be parsed");
                return DateTime.MinValue;
            }

            if (!int.TryParse(dateText.Substring(12, 2), out int second))
            {
                Tracer.TraceWarning("Datev > GetDateTimeValue > Second value cannot be parsed");
                return DateTime.MinValue;
            }

            // Each field is only checked to be an integer, so out-of-range parts such as month 13
            // make this constructor throw ArgumentOutOfRangeException instead of returning
            // MinValue.
            var date = new DateTime(year, month, day, hour, minute, second);
            Tracer.TraceInformation("Datev > GetDateTimeValue succeeded > {0}", date.ToLongDateString());

            return date;
        }
    }
}
