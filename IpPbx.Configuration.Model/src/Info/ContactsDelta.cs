using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Interfaces;

namespace IpPbx.Configuration.Model.Info
{
    public class ContactsDelta
    {
        /// <summary>
        ///     The next link of an incremantal ontact sync or null, if a full sync is running.
        /// </summary>
        public string DeltaLink { get; set; }

        /// <summary>
        ///     The timestamp of the last successful sync
        /// </summary>
        public DateTimeOffset LastSyncAt { get; set; }

        /// <summary>
        ///     The second when the last read activity occurred for this configuration per second. If this did NOT happen within
        ///     the last
        ///     minute, a new sync shall be launched. This is required in order not to sync huge amounts of data.
        /// </summary>
        public long LastReadTimeStamp { get; set; }
    }

    /// <summary>
    /// A contact read from a contact source, with its phone numbers in raw form.
    /// </summary>
    public class LoadedContact
    {
        public bool IsRemoved { get; set; }

        /// <summary>
        /// Throws if HomePhones or BusinessPhones is null, so both arrays must be set, even if
        /// empty.
        /// </summary>
        public bool HasNumbers => BusinessPhones.Length != 0 || HomePhones.Length != 0 || !string.IsNullOrEmpty(MobilePhone);

        public string DisplayName { get; set; }
        public string Id { get; set; }
        public string[] HomePhones { get; set; }
        public string[] BusinessPhones { get; set; }
        public string MobilePhone { get; set; }
        public DateTimeOffset? LastModifiedAt { get; set; }

        /// <summary>
        /// Home numbers come first, then business, then mobile. The mobile entry is added only when
        /// it is non-empty.
        /// </summary>
        public List<LoadedContactNumber> GetContactNumbers()
        {
            var result = new List<LoadedContactNumber>();
            result.AddRange(HomePhones.Select(x => createLoadedContactNumber(x,"Home")));
            result.AddRange(BusinessPhones.Select(x => createLoadedContactNumber(x, "Business")));
            if (!string.IsNullOrEmpty(MobilePhone))
            {
                result.Add(createLoadedContactNumber(MobilePhone, "Mobile"));
            }

            return result;
        }


        /// <summary>
        /// Reads only business and mobile numbers from the sync info; no home numbers are produced.
        /// </summary>
        public static List<LoadedContactNumber> GetContactNumbers(IUserSyncInfo userSyncInfo)
        {
            var result = new List<LoadedContactNumber>();
            result.AddRange(userSyncInfo.BusinessPhones.Select(x => createLoadedContactNumber(x, "Business")));
            if (!string.IsNullOrEmpty(userSyncInfo.MobilePhone))
            {
                result.Add(createLoadedContactNumber(userSyncInfo.MobilePhone, "Mobile"));
            }

            return result;
        }

        private static LoadedContactNumber createLoadedContactNumber(string number, string numberType)
        {
            var result = new LoadedContactNumber();
            result.OrigNumber = number;
            // Keeps only the digits, in reverse order, so a prefix search on SearchNumber matches
            // the trailing digits. Example: "+41 (44) 123" gives "3214414". A null number throws
            // here.
            result.SearchNumber = new string(number.Reverse().Where(x => char.IsDigit(x)).ToArray());
            result.NumberType = numberType;

            return result;
        }
    }

    /// <summary>
    /// Result of one contact load; DeltaQuery holds the state for the next incremental sync.
    /// </summary>
    public class LoadContactsResult
    {
        public string Source { get; set; }
        public bool FullSync { get; set; }
        public ContactsDelta DeltaQuery { get; set; }
        public List<LoadedContact> Contacts { get; set; }
    }

    public class LoadedContactNumber
    {
        public string OrigNumber { get; set; }
        /// <summary>
        /// Reversed digits only; see createLoadedContactNumber.
        /// </summary>
        public string SearchNumber { get; set; }
        public string NumberType { get; set; }
    }
}
