/*
 * Creates, changes and removes a user's or group's internal number and its first public number,
 * and creates conference-room numbers, through an InternalNumberEnum obtained from libManager.
 * Each method filters the enum by owner id, picks the matching internal number entry, edits it or
 * its PublicNumberEntryCollection, and saves. Database exceptions are translated into
 * NotFoundException or DuplicateException. A public number hangs off an internal number entry, so
 * SetPublicNumber needs an internal number of the same fax kind to exist first.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies.InternalNumbers;
using TorroTia.Exceptions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Rest.Domain.Helpers
{
    /// <summary>
    /// Helper class to set internal and external (public) numbers for user and group. 
    /// </summary>
    public class NumberSetHelper
    {
        /// <summary>
        /// Each method asks it for an InternalNumberEnum at the start; the helper keeps no other
        /// state.
        /// </summary>
        private readonly LibManager libManager;

        public NumberSetHelper(LibManager libManager)
        {
            this.libManager = libManager;
        }

        /// <summary>
        /// T is only a tag for the owner kind: User means id is a user id, GroupWrite means a group
        /// id, and any other type throws before the database is touched. isHidden is applied only
        /// when a new entry is created.
        /// </summary>
        public void SetInternalNumber<T>(int id, string number, bool isFaxNumber = false, bool isHidden = false)
        {
            var type = typeof(T);
            if (type != typeof(User) && type != typeof(GroupWrite))
            {
                throw new ArgumentException($"Can only be used with User or Group not {type.FullName}");
            }

            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            if (type == typeof(User))
            {
                internalNumberEnum.ExecuteNumberFilterByUserID(id, new OrderByList());
            }

            if (type == typeof(GroupWrite))
            {
                internalNumberEnum.ExecuteNumberFilterByGroupID(id, new OrderByList());
            }

            // Only the first entry whose IsFaxNumber equals isFaxNumber is handled; for example,
            // with isFaxNumber false a user's fax number is never picked.
            var internalNumberEntry = internalNumberEnum.PrimaryCollection.CreateSortableFilterCollection()
                .FirstOrDefault(i => i.IsFaxNumber == isFaxNumber);
            if (internalNumberEntry == null)
            {
                // With nothing to create and nothing to remove, an empty number for an owner
                // without such an entry is a no-op.
                if (string.IsNullOrEmpty(number))
                {
                    return;
                }

                var newEntry = new InternalNumberEntry
                {
                    Number = number,
                    Hide = isHidden,
                    IsFaxNumber = isFaxNumber
                };
                if (type == typeof(User))
                {
                    newEntry.UserID = id;
                }

                if (type == typeof(GroupWrite))
                {
                    newEntry.GroupID = id;
                }

                // New entries are saved through the enum's Update, while a changed existing entry
                // is saved by its own Update(true).
                internalNumberEnum.PrimaryCollection.Add(newEntry);
                try
                {
                    internalNumberEnum.Update();
                }
                catch (Exception e)
                {
                    // The type is compared exactly, so only UserDbException itself, not a
                    // subclass, becomes DuplicateException; every other failure is rethrown
                    // unchanged.
                    if (e.GetType() == typeof(UserDbException))
                    {
                        throw new DuplicateException($"Internal number {number} is not unique.");
                    }

                    throw;
                }
            }
            else
            {
                // An empty number deletes the existing entry rather than storing an empty value.
                if (string.IsNullOrEmpty(number))
                {
                    internalNumberEnum.PrimaryCollection.Remove(internalNumberEntry);
                    internalNumberEnum.Update();
                    return;
                }
                
                internalNumberEntry.Number = number;
                try
                {
                    internalNumberEntry.Update(true);
                }
                catch (Exception e)
                {
                    if (e.GetType() == typeof(UserDbException))
                    {
                        throw new DuplicateException($"Internal number {number} is not unique.");
                    }

                    throw;                    
                }
            }
        }

        /// <summary>
        /// Returns true when a public number was added or the stored one changed. Returns false
        /// when there was nothing to do, when the number was removed, or when it matched the stored
        /// one apart from letter case. Example: stored "0441" and number "0441" gives false, though
        /// the entry is still saved.
        /// </summary>
        public bool SetPublicNumber<T>(int id, string number, bool isFaxNumber =false)
        {
            bool update = false;
            var type = typeof(T);
            if (type != typeof(User) && type != typeof(GroupWrite))
            {
                throw new ArgumentException($"Can only be used with User or Group not {type.FullName}");
            }

            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            if (type == typeof(User))
            {
                internalNumberEnum.ExecuteNumberFilterByUserID(id, new OrderByList());
            }

            if (type == typeof(GroupWrite))
            {
                internalNumberEnum.ExecuteNumberFilterByGroupID(id, new OrderByList());
            }

            var internalNumberEntry = internalNumberEnum.PrimaryCollection.CreateSortableFilterCollection()
                .FirstOrDefault(i => i.IsFaxNumber == isFaxNumber);
            // A public number needs an internal number entry of the same fax kind to attach to.
            if (internalNumberEntry == null)
            {
                throw new ValidationException("Cannot set public number without internal number.");
            }

            var publicNumberEntryCollection = internalNumberEntry.PublicNumberEntryCollection;
            // With no public number yet, an empty number returns false without saving; otherwise
            // one visible PublicNumberEntry is added.
            if (publicNumberEntryCollection.Count == 0)
            {
                if (string.IsNullOrEmpty(number))
                {
                    return false;
                }

                var newEntry = new PublicNumberEntry {Number = number, Hide = false};
                publicNumberEntryCollection.Add(newEntry);
                try
                {
                    internalNumberEntry.Update(true);
                    update = true;
                }
                catch (Exception e)
                {
                    // Checks run in order. SConfigDataException, or a UserDbException whose
                    // message mentions no matching port number range, means no trunk range covers
                    // the number; any other UserDbException is taken as a duplicate. Putting the
                    // generic UserDbException check first would turn range errors into
                    // DuplicateException.
                    if (e.GetType() == typeof(SConfigDataException))
                    {
                        throw new NotFoundException($"No valid number range on any trunk found for public number.");
                    }

                    if (e.GetType() == typeof(UserDbException) &&
                        e.Message.Contains("One or more public numbers do not match any port number range definition"))
                    {
                        throw new NotFoundException($"No valid number range on any trunk found for public number.");
                    }

                    if (e.GetType() == typeof(UserDbException))
                    {
                        throw new DuplicateException($"Public number {number} is not unique.");
                    }

                    throw;
                }
            }
            else
            {
                // Only the first public number is edited; an empty number removes all of them, and
                // update stays false in that case.
                if (string.IsNullOrEmpty(number))
                {
                    publicNumberEntryCollection.RemoveAll();
                }
                else
                {
                    // The comparison ignores case, so a change only in letter case saves the new
                    // text but reports false.
                    if (string.Compare(publicNumberEntryCollection[0].Number, number, StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        update = true;
                    }
                    publicNumberEntryCollection[0].Number = number;
                }

                try
                {
                    internalNumberEntry.Update(true);
                }
                catch (Exception e)
                {
                    if (e.GetType() == typeof(SConfigDataException))
                    {
                        throw new NotFoundException($"No valid number range on any trunk found for public number.");
                    }

                    if (e.GetType() == typeof(UserDbException) &&
                        e.Message.Contains("One or more public numbers do not match any port number range definition"))
                    {
                        throw new NotFoundException($"No valid number range on any trunk found for public number.");
                    }

                    if (e.GetType() == typeof(UserDbException))
                    {
                        throw new DuplicateException($"Public number {number} is not unique.");
                    }

                    throw;
                }
            }
            return update;
        }

        /// <summary>
        /// Adds a new, visible, non-fax internal number for the user and optionally one public
        /// number on it, returning the new InternalNumberID.
        /// </summary>
        public int SetConferenceRoomNumbers(int userId, string internalNumber, string externalNumber, string pin)
        {
            var internalNumberEnum = libManager.GetInternalNumberEnum();
            internalNumberEnum.ExecuteNumberFilterByUserID(userId, new OrderByList());
            // The check runs against the collection just filtered by this user id; a clash
            // elsewhere is left to the UserDbException mapping below.
            if (internalNumberEnum.PrimaryCollection.ContainsEntryInLocalCollectionByNumber(internalNumber))
            {
                throw new DuplicateException($"{internalNumber} is already used");
            }
            var newEntry = new InternalNumberEntry
            {
                Number = internalNumber, 
                Hide = false, 
                IsFaxNumber = false,
                UserID = userId
            };
            internalNumberEnum.PrimaryCollection.Add(newEntry);
            try
            {
                // The internal number is saved first, so it exists in the database before its
                // public number is saved and can be deleted by id if that fails.
                internalNumberEnum.Update();
            }
            catch (Exception e)
            {
                if (e.GetType() == typeof(UserDbException))
                {
                    throw new DuplicateException($"Internal number {internalNumber} is not unique.");
                }

                throw;
            }

            var publicNumberEntryCollection = newEntry.PublicNumberEntryCollection;
            // With no external number, the collection is cleared without saving.
            if (string.IsNullOrEmpty(externalNumber))
            {
                publicNumberEntryCollection.RemoveAll();
            }
            else
            {
                var pNEntry = new PublicNumberEntry { Number = externalNumber, Hide = false };
                publicNumberEntryCollection.Add(pNEntry);
                try
                {
                    newEntry.Update(true);
                }
                catch (Exception e)
                {
                    // On any failure the internal number created above is deleted first, so the
                    // call leaves no half-built conference room; only then is the exception
                    // mapped.
                    internalNumberEnum.DeleteInternalNmberEntry(newEntry.InternalNumberID);
                    if (e.GetType() == typeof(SConfigDataException))
                    {
                        throw new NotFoundException($"No valid number range on any trunk found for public number.");
                    }

                    if (e.GetType() == typeof(UserDbException))
                    {
                        throw new DuplicateException($"Public number {externalNumber} is not unique.");
                    }

                    throw;
                }
            }

            return newEntry.InternalNumberID;
        }
    }
}
