/*
 * Wraps one result of a caller-name lookup as a read-only match type, display name and hide flag.
 * Each of the three constructors fills these from a different source: editable phonebook entries,
 * per-user phonebook entries, or address map entries whose name is resolved through the DataCache.
 */
using System;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
    public class NameByNumberResult
    {
        public enum Name2NumberMatchType
        {
            UserPhoneBook,
            EditablePhoneBook,
            InternalNumber,
            PublicNumber,
            MobileNumber
        }

        NameByNumberResult.Name2NumberMatchType matchType;
        public Name2NumberMatchType MatchType
        {
            get { return matchType; }
        }

        /// <summary>
        /// Set to 0 for editable phonebook matches and to the entry's UserID for user phonebook
        /// matches; address map matches leave it at 0.
        /// </summary>
        int OwningUserId;

        String name;
        public String Name
        {
            get
            {
                return name;
            }
        }

        bool hide;
        public bool Hide
        {
            get
            {
                return hide;
            }
        }

        internal NameByNumberResult(EditablePhonebook entry)
        {
            matchType = Name2NumberMatchType.EditablePhoneBook;
            OwningUserId = 0;
            name = entry.Name;
            hide = entry.Hide;
        }

        internal NameByNumberResult(PhoneBook entry)
        {
            matchType = Name2NumberMatchType.UserPhoneBook;
            OwningUserId = entry.UserID;
            name = entry.Name;
            hide = entry.Hide;
        }

        internal NameByNumberResult(AddressMapEntry entry, DataCache cache)
        {
            // An entry type not listed here keeps hide false and leaves matchType at its default,
            // UserPhoneBook, because that is the enum's first member.
            switch (entry.Type)
            {
                case AddressType.GroupInternal:
                case AddressType.GroupName:
                case AddressType.UserInternal:
                case AddressType.UserName:
                    hide = false;
                    matchType = Name2NumberMatchType.InternalNumber;
                    break;
                case AddressType.UserPublic:
                case AddressType.GroupPublic:
                    hide = false;
                    matchType = Name2NumberMatchType.PublicNumber;
                    break;
                case AddressType.UserMobile:
                    hide = false;
                    matchType = Name2NumberMatchType.MobileNumber;
                    break;
            }

            // The name is taken from the cache rather than the entry. If no user or group is
            // found, or both ids are 0 or less, Name stays null.
            if (entry.UserID > 0)
            {
                UserEntry userEntry = cache.GetUserEntry(entry.UserID);
                if(userEntry != null)
                {
                    name = userEntry.Name;
                }
            }

            // This check runs after the user lookup, so when both UserID and GroupID are positive
            // and both resolve, the group name wins.
            if (entry.GroupID > 0)
            {
                GroupEntry group = cache.GetGroup(entry.GroupID);
                if(group != null)
                {
                    name = group.Name;
                }
            }
        }
    }
}
