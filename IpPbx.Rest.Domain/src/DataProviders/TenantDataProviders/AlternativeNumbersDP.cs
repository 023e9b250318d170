/*
 * Reads and changes the alternative numbers of PBX users and groups, where an alternative number
 * is an internal number owned by some other user or group. Every method gets an enumerator from
 * libManager and loads the user or group entry, passing false on the read paths and true on the
 * write paths. Substituted entries hold only an InternalNumberID, so the
 * internal-numbers-with-owners view turns IDs back into number strings and checks ownership.
 * Changes are made in memory on SubstitutedNumberEntryCollection and saved with Update(true). The
 * user and group methods mirror each other, but each uses its own proxy types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class AlternativeNumbersDP : DataProvider, IAlternativeNumbersDP
    {
        public AlternativeNumbersDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public ICollection<AlternativeNumber> GetUserAlternativeNumbers(int userId)
        {
            var userEnum = libManager.GetUserEnum();
            var pbxUser = userEnum.GetUserEntry(userId, false);
            var allInternalNumbersWithOwners = userEnum.GetInternalNumbersWithOwnersView();

            return pbxUser.SubstitutedNumberEntryCollection.ToDocumentModel(allInternalNumbersWithOwners);
        }

        /// <summary>
        /// Makes the user's alternative numbers match the requested set and returns the collection
        /// as it stands afterwards. Numbers are compared case-insensitively with the invariant
        /// culture. For example, stored {"201","202"} and requested {"202","203"} give
        /// numbersToRemove {"201"} and numbersToAdd {"203"}. Only InternalNumber is read from each
        /// requested model.
        /// </summary>
        public ICollection<AlternativeNumber> EditUserAlternativeNumbers(int userId,
            ICollection<AlternativeNumber> numbers)
        {
            var userEnum = libManager.GetUserEnum();
            // The finally block clears the user enumerator whether the edit succeeds or a
            // ValidationException is thrown.
            try
            {
                var pbxUser = userEnum.GetUserEntry(userId, true);
                var allInternalNumbersWithOwners = userEnum.GetInternalNumbersWithOwnersView();
                // Snapshot of the currently stored numbers as strings, taken before any change, so
                // later removals do not alter the basis of the diff.
                var existingNumbers = pbxUser.SubstitutedNumberEntryCollection
                    .Cast<TorveRia.Proxies.Users.SubstitutedNumberEntry>()
                    .Select(x => x.ToDocumentModel(allInternalNumbersWithOwners)).Select(x => x.InternalNumber)
                    .ToList();

                var numbersToAdd = numbers.Where(x => !existingNumbers.Contains(x.InternalNumber, StringComparer.InvariantCultureIgnoreCase))
                    .Select(x => x.InternalNumber).ToList();
                var numbersToRemove =
                    existingNumbers.Where(x => !numbers.Select(y => y.InternalNumber).Contains(x, StringComparer.InvariantCultureIgnoreCase)).
                        ToList();

                // Tracks whether any removal or addition happened, so an unchanged set is not
                // written back.
                var somethingChanged = false;
                foreach (var number in numbersToRemove)
                {
                    // Stored entries carry only an ID, so each entry's number is resolved through
                    // the owners view before it is compared with the string to remove.
                    var pbxAlternativeNumber = pbxUser.SubstitutedNumberEntryCollection
                        .Cast<TorveRia.Proxies.Users.SubstitutedNumberEntry>()
                        .FirstOrDefault(x =>
                            string.Compare(x.GetInternalNumber(allInternalNumbersWithOwners), number,
                                StringComparison.InvariantCultureIgnoreCase) == 0);
                    // If no entry resolves to this number, the collection is left alone and no
                    // change is recorded.
                    if (pbxAlternativeNumber == null) continue;

                    pbxUser.SubstitutedNumberEntryCollection.Remove(pbxAlternativeNumber);
                    somethingChanged = true;
                }

                foreach (var number in numbersToAdd)
                {
                    // A new number must exist in the owners view, because its InternalNumberID is
                    // copied from the matching row.
                    var pbxAlternativeNumber = allInternalNumbersWithOwners.Cast<TorveRia.Proxies.Users.InternalNumbersWithOwnersViewEntry>()
                        .FirstOrDefault(x => string.Compare(x.Number, number, StringComparison.InvariantCultureIgnoreCase) == 0);
                    if (pbxAlternativeNumber == null)
                        throw new ValidationException(string.Format("Number '{0}' is not assinged to any user or group",
                            number));

                    // Numbers the user owns are rejected. Update runs only after both loops, so a
                    // throw in this loop leaves nothing saved, including removals already made in
                    // memory.
                    if (pbxAlternativeNumber.OwnerID == userId)
                        throw new ValidationException(string.Format(
                            "Only internal numbers of other users or groups can be configured as alternative number. number = '{0}'",
                            number));

                    // The new entry is given only the InternalNumberID of the matched view row.
                    var entryAlternativeNumber = new TorveRia.Proxies.Users.SubstitutedNumberEntry();
                    entryAlternativeNumber.InternalNumberID = pbxAlternativeNumber.InternalNumberID;

                    pbxUser.SubstitutedNumberEntryCollection.Add(entryAlternativeNumber);
                    somethingChanged = true;
                }

                // With no removals and no additions, Update is skipped and the returned collection
                // equals the stored one.
                if (somethingChanged)
                {
                    pbxUser.Update(true);
                }

                return pbxUser.SubstitutedNumberEntryCollection.ToDocumentModel(allInternalNumbersWithOwners);
            }
            finally
            {
                userEnum.Clear();
            }
        }

        /// <summary>
        /// Adds one alternative number after the same checks as the edit path (the number must
        /// appear in the owners view and must not belong to this user), then saves at once.
        /// </summary>
        public void AddUserAlternativeNumber(int userId, string internalNumber)
        {
            var userEnum = libManager.GetUserEnum();

            var pbxUser = userEnum.GetUserEntry(userId, true);
            var userAlternativeNumber = userEnum.GetInternalNumbersWithOwnersView()
                .Cast<TorveRia.Proxies.Users.InternalNumbersWithOwnersViewEntry>()
                .FirstOrDefault(x =>
                    string.Compare(x.Number, internalNumber, StringComparison.InvariantCultureIgnoreCase) == 0);

            if (userAlternativeNumber == null)
                throw new ValidationException(string.Format("Number '{0}' is not assinged to any user or group",
                    internalNumber));

            if (userAlternativeNumber.OwnerID == userId)
                throw new ValidationException(string.Format(
                    "Only internal numbers of other users or groups can be configured as alternative number. number ='{0}'",
                    internalNumber));

            var pbxAlternativeNumber = new TorveRia.Proxies.Users.SubstitutedNumberEntry();
            pbxAlternativeNumber.InternalNumberID = userAlternativeNumber.InternalNumberID;

            pbxUser.SubstitutedNumberEntryCollection.Add(pbxAlternativeNumber);

            pbxUser.Update(true);

            // Clear is reached only when no exception was thrown above.
            userEnum.Clear();
        }

        /// <summary>
        /// Removes the entry whose resolved number matches internalNumber, ignoring case. A number
        /// that is not present is not an error, and Update(true) still runs.
        /// </summary>
        public void DeleteUserAlternativeNumber(int userId, string internalNumber)
        {
            var userEnum = libManager.GetUserEnum();
            var pbxUser = userEnum.GetUserEntry(userId, true);
            var allInternalNumbersWithOwners = userEnum.GetInternalNumbersWithOwnersView();
            var pbxAlternativeNumber = pbxUser.SubstitutedNumberEntryCollection
                .Cast<TorveRia.Proxies.Users.SubstitutedNumberEntry>()
                .FirstOrDefault(x =>
                    string.Compare(x.GetInternalNumber(allInternalNumbersWithOwners), internalNumber,
                        StringComparison.InvariantCultureIgnoreCase) == 0);
            if (pbxAlternativeNumber != null)
            {
                pbxUser.SubstitutedNumberEntryCollection.Remove(pbxAlternativeNumber);
            }
            pbxUser.Update(true);

            userEnum.Clear();
        }

        /// <summary>
        /// Group counterpart of the user read. The group entry and the owners view come from two
        /// separate GetGroupEnum calls.
        /// </summary>
        public ICollection<AlternativeNumber> GetGroupAlternativeNumbers(int groupId)
        {
            var pbxGroup = libManager.GetGroupEnum().GetGroupEntry(groupId, false);
            var allInternalNumbersWithOwners = libManager.GetGroupEnum().GetInternalNumbersWithOwnersView();

            return pbxGroup.SubstitutedNumberEntryCollection.ToDocumentModel(allInternalNumbersWithOwners);
        }

        /// <summary>
        /// Group counterpart of the user edit: the same case-insensitive diff, removals before
        /// additions, and one Update only if something changed. Unlike the user version, it has no
        /// try/finally and does not call Clear.
        /// </summary>
        public ICollection<AlternativeNumber> EditGroupAlternativeNumbers(int groupId,
            ICollection<AlternativeNumber> numbers)
        {
            var groupEnum = libManager.GetGroupEnum();
            var pbxGroup = groupEnum.GetGroupEntry(groupId, true);
            var allInternalNumbersWithOwners = groupEnum.GetInternalNumbersWithOwnersView();
            var existingNumbers = pbxGroup.SubstitutedNumberEntryCollection
                .Cast<TorveRia.Proxies.Groups.SubstitutedNumberEntry>()
                .Select(x => x.ToDocumentModel(allInternalNumbersWithOwners)).Select(x => x.InternalNumber)
                .ToList();

            var numbersToAdd = numbers.Where(x => !existingNumbers.Contains(x.InternalNumber, StringComparer.InvariantCultureIgnoreCase))
                .Select(x => x.InternalNumber).ToList();
            // Any stored number that no requested model names is removed. An empty request
            // therefore removes every stored alternative number.
            var numbersToRemove = existingNumbers.Where(x => !numbers.Select(y => y.InternalNumber).Contains(x, StringComparer.InvariantCultureIgnoreCase)).ToList();

            var somethingChanged = false;
            foreach (var number in numbersToRemove)
            {
                var pbxAlternativeNumber = pbxGroup.SubstitutedNumberEntryCollection
                    .Cast<TorveRia.Proxies.Groups.SubstitutedNumberEntry>()
                    .FirstOrDefault(x =>
                        string.Compare(x.GetInternalNumber(allInternalNumbersWithOwners), number,
                            StringComparison.InvariantCultureIgnoreCase) == 0);
                if (pbxAlternativeNumber == null) continue;

                pbxGroup.SubstitutedNumberEntryCollection.Remove(pbxAlternativeNumber);
                somethingChanged = true;
            }

            foreach (var number in numbersToAdd)
            {
                // The requested number is looked up in the group owners view. A number missing
                // from the view throws before anything is saved.
                var pbxAlternativeNumber = allInternalNumbersWithOwners.Cast<TorveRia.Proxies.Groups.InternalNumbersWithOwnersViewEntry>()
                    .FirstOrDefault(x =>
                        string.Compare(x.Number, number, StringComparison.InvariantCultureIgnoreCase) == 0);
                if (pbxAlternativeNumber == null)
                    throw new ValidationException(string.Format("Number '{0}' is not assinged to any user or group",
                        number));

                // The ownership check compares OwnerID with groupId, so a number owned by this
                // group cannot become its own alternative number.
                if (pbxAlternativeNumber.OwnerID == groupId)
                    throw new ValidationException(string.Format(
                        "Only internal numbers of other users or groups can be configured as alternative number. number ='{0}'",
                        number));

                var entryAlternativeNumber = new TorveRia.Proxies.Groups.SubstitutedNumberEntry();
                entryAlternativeNumber.InternalNumberID = pbxAlternativeNumber.InternalNumberID;

                pbxGroup.SubstitutedNumberEntryCollection.Add(entryAlternativeNumber);
                somethingChanged = true;
            }

            // The group entry is written back only when the diff changed the collection.
            if (somethingChanged)
            {
                pbxGroup.Update(true);
            }

            // Returns the group's collection after the in-memory edits, converted through the same
            // owners view.
            return pbxGroup.SubstitutedNumberEntryCollection.ToDocumentModel(allInternalNumbersWithOwners);
        }

        /// <summary>
        /// Adds one alternative number to a group. It throws if the number is not in the owners
        /// view or if OwnerID equals groupId, and otherwise adds an entry carrying that
        /// InternalNumberID and saves.
        /// </summary>
        public void AddGroupAlternativeNumber(int groupId, string internalNumber)
        {
            var groupEnum = libManager.GetGroupEnum();
            var pbxGroup = groupEnum.GetGroupEntry(groupId, true);
            var groupAlternativeNumber = groupEnum.GetInternalNumbersWithOwnersView()
                .Cast<TorveRia.Proxies.Groups.InternalNumbersWithOwnersViewEntry>()
                .FirstOrDefault(x =>
                    string.Compare(x.Number, internalNumber, StringComparison.InvariantCultureIgnoreCase) == 0);

            if (groupAlternativeNumber == null)
                throw new ValidationException(string.Format("Number '{0}' is not assinged to any user or group",
                    internalNumber));

            if (groupAlternativeNumber.OwnerID == groupId)
                throw new ValidationException(string.Format(
                    "Only internal numbers of other users or groups can be configured as alternative number. number ='{0}'",
                    internalNumber));

            var pbxAlternativeNumber = new TorveRia.Proxies.Groups.SubstitutedNumberEntry();
            pbxAlternativeNumber.InternalNumberID = groupAlternativeNumber.InternalNumberID;

            pbxGroup.SubstitutedNumberEntryCollection.Add(pbxAlternativeNumber);

            pbxGroup.Update(true);
        }

        /// <summary>
        /// Removes the first group entry whose resolved number matches internalNumber, ignoring
        /// case. Update(true) runs even when no entry matched.
        /// </summary>
        public void DeleteGroupAlternativeNumber(int groupId, string internalNumber)
        {
            var groupEnum = libManager.GetGroupEnum();
            var pbxGroup = groupEnum.GetGroupEntry(groupId, true);
            var allInternalNumbersWithOwners = groupEnum.GetInternalNumbersWithOwnersView();

            var pbxAlternativeNumber = pbxGroup.SubstitutedNumberEntryCollection
                .Cast<TorveRia.Proxies.Groups.SubstitutedNumberEntry>()
                .FirstOrDefault(x =>
                string.Compare(x.GetInternalNumber(allInternalNumbersWithOwners), internalNumber,
                    StringComparison.InvariantCultureIgnoreCase) == 0);

            if (pbxAlternativeNumber != null)
            {
                pbxGroup.SubstitutedNumberEntryCollection.Remove(pbxAlternativeNumber);
            }
            pbxGroup.Update(true);
        }
    }
}
