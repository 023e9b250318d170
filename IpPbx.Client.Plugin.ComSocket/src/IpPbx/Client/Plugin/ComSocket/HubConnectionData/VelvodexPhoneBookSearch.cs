/*
 * Keeps a phone book entry array and serves filtered, sorted views of it through a list of
 * positions into that array instead of copied entries. Setting RawEntries resets the filter and
 * sort to All and Unsorted and rebuilds the index. GetFilteredAndSortedEntries rebuilds only when
 * the requested filter or sorting differs from the stored pair. For All plus Unsorted the index
 * stays empty and the array itself is served, so FilteredCount then reports the array length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Client.Plugin.ComSocket.Model;
using IpPbx.Client.Plugin.ComSocket.Model.Enums;

namespace IpPbx.Client.Plugin.ComSocket.HubConnectionData;

/// <summary>
/// Provides filtered and sorted access to a raw phone book entry array using an index array.
/// The raw array is never copied — only a list of matching indices is built.
/// </summary>
public class VelvodexPhoneBookSearch
{
    /// <summary>All phone book entries (no filter, no sort — raw order).</summary>
    public PhoneBookEntryDto[] RawEntries
    {
        get => rawEntries;
        set
        {
            rawEntries = value;
            // The reset comes before RebuildIndex so the index is built against the new array;
            // kept positions from the old array could point past its end or at other entries.
            filterByKind = PhoneBookEntryKind.All;
            sortOrder = PhoneBookSorting.Unsorted;
            RebuildIndex();
        }
    }

    private PhoneBookEntryDto[] rawEntries = [];

    /// <summary>Filtered+sorted indices into <see cref="RawEntries"/>.</summary>
    private readonly List<int> index = new();

    public IEnumerable<PhoneBookEntryDto> GetFilteredAndSortedEntries(
        PhoneBookEntryKind filter,
        PhoneBookSorting sorting)
    {
        // Repeated calls with the same filter and sorting reuse the existing index without
        // rebuilding it.
        if (filter != filterByKind || sorting != sortOrder)
        {
            filterByKind = filter;
            sortOrder = sorting;
            RebuildIndex();
        }

        if (filterByKind == PhoneBookEntryKind.All && sortOrder == PhoneBookSorting.Unsorted)
            return rawEntries;

        // Deferred: entries are looked up from rawEntries while the caller enumerates, not at this
        // call.
        return index.Select(i => rawEntries[i]);
    }

    /// <summary>Total count after filtering.</summary>
    public int FilteredCount =>
        filterByKind == PhoneBookEntryKind.All && sortOrder == PhoneBookSorting.Unsorted
            ? rawEntries.Length
            : index.Count;

    private void RebuildIndex()
    {
        index.Clear();

        if (filterByKind == PhoneBookEntryKind.All && sortOrder == PhoneBookSorting.Unsorted)
            return; // empty index = direct passthrough

        // Positions 0..n-1 are kept where EntityType equals the kind's integer value, then
        // ordered. OrderBy is stable, so entries of kinds [2,1,2] filtered by kind 2 and Unsorted
        // give index [0,2].
        index.AddRange(
            rawEntries
                .Select((e, i) => i)
                .Where(i => filterByKind == PhoneBookEntryKind.All || rawEntries[i].EntityType == (int)filterByKind)
                .OrderBy(i => rawEntries[i], GetComparer()));
    }

    private PhoneBookEntryKind filterByKind = PhoneBookEntryKind.All;
    private PhoneBookSorting sortOrder = PhoneBookSorting.Unsorted;

    /// <summary>
    /// The fallback comparer reports every pair equal, so a filter with Unsorted keeps raw order.
    /// Name and Number compare case-insensitively under the current culture.
    /// </summary>
    private Comparer<PhoneBookEntryDto> GetComparer() => sortOrder switch
    {
        PhoneBookSorting.NameAsc      => Comparer<PhoneBookEntryDto>.Create((a, b) => string.Compare(a.Name,   b.Name,   StringComparison.CurrentCultureIgnoreCase)),
        PhoneBookSorting.NameDesc     => Comparer<PhoneBookEntryDto>.Create((a, b) => string.Compare(b.Name,   a.Name,   StringComparison.CurrentCultureIgnoreCase)),
        PhoneBookSorting.NumberAsc    => Comparer<PhoneBookEntryDto>.Create((a, b) => string.Compare(a.Number, b.Number, StringComparison.CurrentCultureIgnoreCase)),
        PhoneBookSorting.NumberDesc   => Comparer<PhoneBookEntryDto>.Create((a, b) => string.Compare(b.Number, a.Number, StringComparison.CurrentCultureIgnoreCase)),
        PhoneBookSorting.KindAsc      => Comparer<PhoneBookEntryDto>.Create((a, b) => a.EntityType.CompareTo(b.EntityType)),
        PhoneBookSorting.KindDesc     => Comparer<PhoneBookEntryDto>.Create((a, b) => b.EntityType.CompareTo(a.EntityType)),
        PhoneBookSorting.UserIdAsc    => Comparer<PhoneBookEntryDto>.Create((a, b) => a.EntityId.CompareTo(b.EntityId)),
        PhoneBookSorting.UserIdDesc   => Comparer<PhoneBookEntryDto>.Create((a, b) => b.EntityId.CompareTo(a.EntityId)),
        PhoneBookSorting.UserStateAsc  => Comparer<PhoneBookEntryDto>.Create((a, b) => (int)a.CurState - (int)b.CurState),
        PhoneBookSorting.UserStateDesc => Comparer<PhoneBookEntryDto>.Create((a, b) => (int)b.CurState - (int)a.CurState),
        _ => Comparer<PhoneBookEntryDto>.Create((a, b) => 0)
    };
}
