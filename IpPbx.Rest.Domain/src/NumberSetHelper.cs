/*
 * Creates, changes and removes the internal and public phone numbers of users and groups through
 * the configuration library. Each method loads the owner's internal number entries, then picks or
 * adds one and saves it. Library database exceptions are turned into DuplicateException or
 * NotFoundException. Public numbers hang off an internal number entry, so SetPublicNumber needs an
 * internal entry of the same fax kind to exist first.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies.InternalNumbers;
using TorroTia.Exceptions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain {
    /// <summary>
    /// Holds only the library manager; each call fetches a fresh number enumeration from it, so no
    /// state carries over between calls.
    /// </summary>
    public class NumberSetHelper {
        private readonly LibManager libManager;
        public NumberSetHelper(LibManager libManager) {
            this.libManager = libManager;
        }
        /// <summary>
        /// T selects the owner kind and must be User or TenantDomain.GroupWrite. A null or empty
        /// number removes the matching entry, or does nothing when there is none; otherwise the
        /// entry is created or renumbered.
        /// </summary>
        public void SetInternalNumber<T>(int id, string number, bool isFaxNumber = false, bool isHidden = false) {
            var type = typeof (T);
            if (type != typeof (User) && type != typeof (TenantDomain.GroupWrite)) {
                throw new ArgumentException($"Can only be used with User or Group not {type.FullName}");
            }
            var numberEnum = libManager.GetInternalNumberEnum();
            if (type == typeof (User)) numberEnum.ExecuteNumberFilterByUserID(id, new OrderByList());
            if (type == typeof (TenantDomain.GroupWrite)) numberEnum.ExecuteNumberFilterByGroupID(id, new OrderByList());
            // Only the first entry whose fax flag equals isFaxNumber is used, so this method
            // handles one regular and one fax entry per owner.
            var extenEntry =
                    numberEnum.PrimaryCollection.CreateSortableFilterCollection()
                              .FirstOrDefault(i => i.IsFaxNumber == isFaxNumber);
            if (extenEntry == null) {
                if (string.IsNullOrEmpty(number)){
                    return;
                }
                // Hide and the fax flag are set only on creation; renumbering an existing entry
                // leaves its Hide value as it was.
                var newEntry = new InternalNumberEntry {
                                                               Number = number,
                                                               Hide = isHidden,
                                                               IsFaxNumber = isFaxNumber
                                                       };
                if (type == typeof(User)) newEntry.UserID = id;
                if (type == typeof(TenantDomain.GroupWrite)) newEntry.GroupID = id;
                numberEnum.PrimaryCollection.Add(newEntry);
                try {
                    numberEnum.Update();
                } catch (Exception ex) {
                    // The exact type is compared, so subclasses of UserDbException are rethrown
                    // unchanged rather than reported as duplicates.
                    if (ex.GetType() == typeof (UserDbException)) {
                        throw new DuplicateException($"Internal number {number} is not unique.");
                    }
                    else {
                        throw;
                    }
                }
            } else {
                // Removal saves through the enumeration, and its exceptions pass through without
                // mapping.
                if (string.IsNullOrEmpty(number)) {
                    numberEnum.PrimaryCollection.Remove(extenEntry);
                    numberEnum.Update();
                    return;
                }
                extenEntry.Number = number;
                try {
                    extenEntry.Update(true);
                } catch (Exception ex) {
                    if (ex.GetType() == typeof (UserDbException)) {
                        throw new DuplicateException($"Internal number {number} is not unique.");
                    }
                    else {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when a public number is added or an existing one changes, compared ignoring
        /// case. Clearing, or saving the same number again, returns false.
        /// </summary>
        public bool SetPublicNumber<T>(int id, string number, bool isFaxNumber = false) {
            var result = false;
            var type = typeof (T);
            if (type != typeof (User) && type != typeof (TenantDomain.GroupWrite)) {
                throw new ArgumentException($"Can only be used with User or Group not {type.FullName}");
            }
            var numberEnum = libManager.GetInternalNumberEnum();
            if (type == typeof (User)) numberEnum.ExecuteNumberFilterByUserID(id, new OrderByList());
            if (type == typeof (TenantDomain.GroupWrite)) numberEnum.ExecuteNumberFilterByGroupID(id, new OrderByList());
            var extenEntry =
                    numberEnum.PrimaryCollection.CreateSortableFilterCollection()
                              .FirstOrDefault(i => i.IsFaxNumber == isFaxNumber);
            // A public number can only be attached to an existing internal entry of the same fax
            // kind.
            if (extenEntry == null) {
                throw new ValidationException("Cannot set public number without internal number.");
            }
            var publicNumberEntryCollection = extenEntry.PublicNumberEntryCollection;
            if (publicNumberEntryCollection.Count == 0) {
                if (string.IsNullOrEmpty(number)) {
                    return false;
                }
                var pubEntry = new PublicNumberEntry{Number = number, Hide = false};
                publicNumberEntryCollection.Add(pubEntry);
                try {
                    extenEntry.Update(true);
                    result = true;
                } catch (Exception ex) {
                    // An SConfigDataException, or a UserDbException with the range message, on update
                    // is reported as no trunk number range covering the public number.
                    if (ex.GetType() == typeof (SConfigDataException) || ex.GetType() == typeof (UserDbException) &&
                        ex.Message.Contains("One or more public numbers do not match any port number range definition"))  {
                        throw new NotFoundException("No valid number range on any trunk found for public number.");
                    }
                    // Any other UserDbException is taken as a clash with an existing public
                    // number.
                    if (ex.GetType() == typeof(UserDbException)) {
                        throw new DuplicateException($"Public number {number} is not unique.");
                    }
                    throw;
                }
            } else {
                if (string.IsNullOrEmpty(number)) {
                    publicNumberEntryCollection.RemoveAll();
                } else {
                    // Only the first public entry is compared and renumbered. For example, stored
                    // "0441" and new "0441" keeps result false, but the entry is still saved.
                    if (string.Compare(publicNumberEntryCollection[0].Number, number, StringComparison.InvariantCultureIgnoreCase) != 0) {
                        result = true;
                    }
                    publicNumberEntryCollection[0].Number = number;
                }
                // One save covers both the clearing and the renumbering branch, with the same
                // exception mapping as the add branch.
                try {
                    extenEntry.Update(true);
                } catch (Exception ex) {
                    // && binds tighter than ||, so an SConfigDataException maps to
                    // NotFoundException whatever its message.
                    if (ex.GetType() == typeof (SConfigDataException) || ex.GetType() == typeof (UserDbException) &&
                        ex.Message.Contains("One or more public numbers do not match any port number range definition")) {
                        throw new NotFoundException("No valid number range on any trunk found for public number.");
                    }
                    if (ex.GetType() == typeof (UserDbException)) {
                        throw new DuplicateException($"Public number {number} is not unique.");
                    }
                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Adds a new visible, non-fax internal number for the user and, when externalNumber is
        /// given, a public number on it. Returns the new entry's InternalNumberID.
        /// </summary>
        public int SetConferenceRoomNumbers(int userId, string internalNumber, string externalNumber, string pin) {
            var numberEnum = libManager.GetInternalNumberEnum();
            numberEnum.ExecuteNumberFilterByUserID(userId, new OrderByList());
            // Only the user's own entries are loaded, so this catches reuse within that user;
            // failures on save are mapped below.
            if (numberEnum.PrimaryCollection.ContainsEntryInLocalCollectionByNumber(internalNumber)) {
                throw new DuplicateException($"{internalNumber} is already used");
            }
            var mainEntry = new InternalNumberEntry {
                                                                            Number = internalNumber, Hide = false, IsFaxNumber = false, UserID = userId
                                                                    };
            numberEnum.PrimaryCollection.Add(mainEntry);
            try {
                numberEnum.Update();
            } catch (Exception ex) {
                if (ex.GetType() == typeof (UserDbException)) {
                    throw new DuplicateException($"Internal number {internalNumber} is not unique.");
                }
                throw;
            }
            var publicNumberEntryCollection = mainEntry.PublicNumberEntryCollection;
            if (string.IsNullOrEmpty(externalNumber)) {
                publicNumberEntryCollection.RemoveAll();
            } else {
                var pubEntry = new PublicNumberEntry{Number = externalNumber, Hide = false};
                publicNumberEntryCollection.Add(pubEntry);
                try {
                    mainEntry.Update(true);
                } catch (Exception ex) {
                    // The internal entry was already saved, so it is deleted again when the public
                    // number fails, before the exception is mapped.
                    numberEnum.DeleteInternalNmberEntry(mainEntry.InternalNumberID);
                    // Unlike SetPublicNumber, a UserDbException about the number range is not
                    // singled out and becomes a DuplicateException.
                    if (ex.GetType() == typeof (SConfigDataException))  {
                        throw new NotFoundException("No valid number range on any trunk found for public number.");
                    }
                    if (ex.GetType() == typeof(UserDbException)) {
                        throw new DuplicateException($"Public number {externalNumber} is not unique.");
                    }
                    throw;
                }
            }
            return mainEntry.InternalNumberID;
        }
    }
}
