/*
 * Sorts the entries of a phonebook import into outcome collections, with deletions kept only as a
 * count.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhoneBookImportReport<T>
    {
        /// <summary>
        /// All collections start empty, so callers can add without null checks unless a setter
        /// replaces one.
        /// </summary>
        public PhoneBookImportReport()
        {
            Failed = new List<T>();
            Added = new List<T>();
            Updated = new List<T>();
            Skipped = new List<T>();
            Renamed = new Dictionary<string, T>();
        }

        public int Deleted { get; set; }

        public List<T> Failed { get; set; }
        public List<T> Added { get; set; }
        public List<T> Updated { get; set; }
        public Dictionary<string, T> Renamed { get; set; }
        public List<T> Skipped { get; set; }
    }
}
