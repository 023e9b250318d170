/*
 * Decides whether a dialed number may be called by matching it against a list of allow and deny
 * profile entries, each adapted to a location when the evaluator is built. For each entry whose
 * called-party prefix matches the number, entries bound to another port bundle or another public
 * access prefix are skipped. The longest matching allow entry and the longest matching deny entry
 * are kept. With no allow entry the answer is false, with an allow but no deny it is true, and
 * otherwise the longer prefix wins, with ties going to allow.
 */
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveRia.Proxies.IppbxServer
{
    class CallAllowedEvaluator
    {
        static STraceInfo ClassTrace =
          new STraceInfo(TraceModules.PhoneService, typeof(DataCache));

        
        List<WSIppbxServerFacade.ProfileItem> profileEntries;

        /// <summary>
        /// Stores the result of ApplyLocation for each entry in a list of its own, so the caller's
        /// list itself is not kept.
        /// </summary>
        internal CallAllowedEvaluator(List<WSIppbxServerFacade.ProfileItem> profileEntries, LocationEntry locationEntry)
        {
            this.profileEntries = new List<WSIppbxServerFacade.ProfileItem>(profileEntries.Count);

            foreach( WSIppbxServerFacade.ProfileItem profile in profileEntries)
            {
                this.profileEntries.Add(profile.ApplyLocation(locationEntry));
            }
        }

        public bool CanDialNumber(string number, int portBundleID, string publicAccessPrefix)
        {
            WSIppbxServerFacade.ProfileItem allowProfileItem = null;
            WSIppbxServerFacade.ProfileItem denyProfileItem = null;


            bool numberIsLyncUri = false;

            // The "sip:" prefix is checked case-insensitively and switches to URI matching; any
            // other string is treated as a dialed digit string.
            if (number.StartsWith("sip:", StringComparison.CurrentCultureIgnoreCase))
            {
                numberIsLyncUri = true;
            }

            foreach (WSIppbxServerFacade.ProfileItem profileItem in this.profileEntries)
            {
                bool calledParyMatches = false;

                if (!numberIsLyncUri)
                {
                    // An empty CalledParty matches every number; otherwise it is a prefix test,
                    // e.g. CalledParty "00" matches "0049..." but not "049...".
                    calledParyMatches = profileItem.CalledParty.Length == 0 ||
                        number.StartsWith(profileItem.CalledParty, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    // Case 3488
                    // When we can identify short number for Lync Uri we will do it
                    if (profileItem.CalledParty.Length == 0 ||
                        profileItem.CalledParty.StartsWith("sip:", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Only entries that are empty or start with "sip:" can match a URI; those
                        // of four characters or fewer (empty or a bare "sip:") match every URI.
                        if (profileItem.CalledParty.Length > 4)
                        {
                            // Missing this will make compairing against shortnumbers
                            // impossible which in the end will make shortnumbers
                            // for SIP addresses not work
                            if (number.Length >= profileItem.CalledParty.Length &&
                                profileItem.CalledParty.
                                Substring(4).
                                EndsWith(number.Substring(4, profileItem.CalledParty.Length - 4))
                                )
                            {
                                // Both pieces have the same length, so this is in effect an
                                // equality test. Trace: CalledParty "sip:12" (length 6) and number
                                // "sip:123@host" give "12" against number.Substring(4, 2) = "12",
                                // a match.
                                calledParyMatches = true;
                            }
                        }
                        else
                        {
                            calledParyMatches = true;
                        }
                    }
                }

                if (calledParyMatches)
                {
                    // PortBudle
                    if (portBundleID != 0 &&
                         profileItem.PortBundleID != null &&
                         profileItem.PortBundleID != 0 &&
                         portBundleID != profileItem.PortBundleID)
                    {
                        continue;
                    }

                    // If entry has PublicAccessPrefix and it doesnt match
                    // dont take it into account
                    if (!string.IsNullOrEmpty(profileItem.PublicAccessPrefix) &&
                        !publicAccessPrefix.Equals(profileItem.PublicAccessPrefix, StringComparison.CurrentCultureIgnoreCase))
                    {
                        continue;
                    }


                    if (profileItem.Deny == true)
                    {
                        // Only a strictly longer CalledParty replaces the kept entry, so among
                        // equal lengths the first entry in list order wins.
                        if (denyProfileItem == null ||
                            denyProfileItem.CalledParty.Length < profileItem.CalledParty.Length)
                        {
                            denyProfileItem = profileItem;
                        }
                    }
                    else
                    {
                        if (allowProfileItem == null ||
                            allowProfileItem.CalledParty.Length < profileItem.CalledParty.Length)
                        {
                            allowProfileItem = profileItem;
                        }
                    }

                }
            }

            // No allowed found at all!
            if (allowProfileItem == null)
            {
                ClassTrace.TraceVerbose("CanDialNumber",  "No allow profile item found. Returning false");
                return false;
            }


            // No deny found at all
            if (denyProfileItem == null)
            {
                ClassTrace.TraceVerbose("CanDialNumber", "No deny profile item found. Returning true");
                return true;
            }


            // Example: allow "0" and deny "0900" for "0900123" gives 4 > 1, so false; allow "0900"
            // and deny "0900" is a tie, so true.
            if (denyProfileItem.CalledParty.Length > allowProfileItem.CalledParty.Length)
            {
                ClassTrace.TraceVerbose("CanDialNumber", "The matching deny entry: {0} is longer than the matching allow entry {1}. Returning false.", denyProfileItem.CalledParty, allowProfileItem.CalledParty);
                return false;
            }
            else
            {
                ClassTrace.TraceVerbose("CanDialNumber", "The matching allow entry: {0} is longer than the matching deny entry {1}. Returning false.", allowProfileItem.CalledParty, denyProfileItem.CalledParty);
                return true;
            }
        }
    }
}
