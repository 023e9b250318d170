// Stand-in for the configuration server: the public numbers the REST API's number and trunk jobs
// reach (a number mapping's check against the trunks' number ranges, the tenant's public numbers,
// the numbers a deleted trunk leaves behind), from the public numbers of the stored internal
// numbers; members of the handler classes in Services.cs.
using System.Collections.Generic;
using System.Linq;
using TorroTia.Helpers;
using TorveRia.WSPortBundle;
using InternalNumber = TorveRia.WSInternalNumber;
using PublicNumber = TorveRia.WSPublicNumber;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>Whether a number range of a trunk holds the public number.</summary>
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber)
        {
            return NumberRanges().Any(r => InRange(r.Range, PublicNumber));
        }

        /// <summary>The public numbers that lie in one of these number ranges and in no other.</summary>
        public string[] GetAbandonedPublicNumbers(int[] excludeRanges)
        {
            TPortNumberRangeEnum.TPortNumberRangeEntry[] ranges = NumberRanges().Select(r => r.Range).ToArray();
            return m_Store.InternalNumbers.Where(n => true).SelectMany(Services.PublicNumbersOf)
                .Where(p => ranges.Any(r => InRange(r, p) && excludeRanges.Contains(r.m_PortNumberRangeID)) && !ranges.Any(r => InRange(r, p) && !excludeRanges.Contains(r.m_PortNumberRangeID)))
                .Distinct().ToArray();
        }

        /// <summary>Whether the number ("+" optional) is country code, area code and head number, then a tail from start to end of its length.</summary>
        private static bool InRange(TPortNumberRangeEnum.TPortNumberRangeEntry range, string publicNumber)
        {
            string prefix = range.m_CountryCode + range.m_AreaCode + range.m_HeadNumber, number = (publicNumber ?? string.Empty).TrimStart('+');
            long tail, start, end;
            return number.StartsWith(prefix) && number.Length - prefix.Length == (range.m_TailNumberStart ?? string.Empty).Length && long.TryParse(number.Substring(prefix.Length), out tail)
                && long.TryParse(range.m_TailNumberStart, out start) && long.TryParse(range.m_TailNumberEnd, out end) && tail >= start && tail <= end;
        }
    }

    /// <summary>The public numbers, kept with the internal numbers they belong to.</summary>
    [Serves(typeof(PublicNumber.IPublicNumberEnum))]
    public partial class InternalNumberService
    {
        /// <summary>The public numbers that match the number (SQL LIKE; all when none is given).</summary>
        public PublicNumber.TPublicNumberEnum getEnumByNumber(string Number, PublicNumber.TOrderBy[] orderByList)
        {
            return new PublicNumber.TPublicNumberEnum
            {
                PublicNumbersEntries = PublicNumbers().Where(p => string.IsNullOrEmpty(Number) || NumberHelper.IsSqlLikeMatch(p.m_Number, Number))
                    .Select(p => CdsStore.CopyMembers(p, new PublicNumber.TPublicNumberEnum.TPublicNumberEntry())).ToArray(),
                PublicNumbersDeletedEntries = new PublicNumber.TPublicNumberEnum.TPublicNumberEntry[0]
            };
        }

        /// <summary>Takes these public numbers off the internal numbers that have them.</summary>
        public void DeletePublicNumbers(string[] publicNumbers)
        {
            foreach (InternalNumber.TInternalNumberEnum.TInternalNumberEntry number in m_Store.InternalNumbers.Where(n => Services.PublicNumbersOf(n).Intersect(publicNumbers).Any()))
            {
                number.m_TPublicNumberEnum.PublicNumbersEntries = number.m_TPublicNumberEnum.PublicNumbersEntries.Where(p => !publicNumbers.Contains(p.m_Number)).ToArray();
                m_Store.InternalNumbers.Save(number);
            }
        }

        private IEnumerable<InternalNumber.TPublicNumberEnum.TPublicNumberEntry> PublicNumbers()
        {
            return m_Store.InternalNumbers.Where(n => true).SelectMany(Services.PublicNumberEntriesOf);
        }

        /// <summary>A public number new to an internal number gets the next id of all public numbers (the caller holds the table's lock).</summary>
        private void NumberPublicNumbers(InternalNumber.TInternalNumberEnum.TInternalNumberEntry entry)
        {
            int last = PublicNumbers().Select(p => p.m_PublicNumberID).DefaultIfEmpty(0).Max();
            foreach (InternalNumber.TPublicNumberEnum.TPublicNumberEntry number in Services.PublicNumberEntriesOf(entry))
                if (number.m_PublicNumberID <= 0)
                {
                    number.m_PublicNumberID = ++last;
                    number.m_PublicNumberID_Is_Null = false;
                }
        }
    }
}
