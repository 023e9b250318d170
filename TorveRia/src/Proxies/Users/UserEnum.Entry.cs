/*
 * Gives a bound UserEntry its server calls on this enum. Each method forwards to the user service
 * through Call, passing either the user's record TUsersEntry, its UserID or a field of it. Array
 * results are wrapped in a collection bound to the user and this enum. Several overloads only drop
 * the UserEntry and reuse the id-based public methods in UserEnum.cs. The file also offers public
 * calls by user id for pre-shared keys, directory SIDs, password reset and intrusion numbers.
 */
using System;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
    // The calls a bound UserEntry makes on its enum: the redial list, situations, phone call and
    // callback lists, phonebook, client configuration data, time zone bias and intrusion numbers
    // of that user.
    public partial class UserEnum
    {
        internal void AddRedialItem(UserEntry user, RedialItemEntry entry)
        {
            // The wire entry is copied to a local, sent by ref and written back, so the
            // RedialItemEntry holds what the service returned.
            TRedialItemEnum.TRedialItemEntry tEntry = entry.m_TRedialItemEntry;
            Call(client => client.AddRedialItem(user.TUsersEntry, ref tEntry));
            entry.m_TRedialItemEntry = tEntry;
        }

        /// <summary>
        /// The user is not sent; the item id alone identifies the item.
        /// </summary>
        internal void DeleteRedialItem(UserEntry user, int redialItemId) { DeleteRedialItem(redialItemId); }

        internal void DeleteRedialItems(UserEntry user) { DeleteRedialItems(user.UserID); }

        internal RedialItemEntryCollection GetRedialItems(UserEntry user)
        {
            return new RedialItemEntryCollection(user, this, Call(client => client.GetRedialItems(user.TUsersEntry)).RedialItemsEntries);
        }

        internal void SetSituations(UserEntry user, UserSituationEntryCollection situations)
        {
            Call(client => client.SetSituations(user.TUsersEntry, situations.asTEntryEnum()));
        }

        internal UserSituationEntryCollection GetSituations(UserEntry user)
        {
            return new UserSituationEntryCollection(user, this, Call(client => client.GetSituations(user.TUsersEntry)).UserSituationsEntries);
        }

        internal void DeleteUserPhoneCalls(UserEntry user) { DeleteUserPhoneCalls(user.UserID); }

        internal UserPhoneCallListPrimaryCollection GetUserPhoneCallList(UserEntry user, bool onlyNew)
        {
            // onlyNew is passed through to the service, which decides which calls count as new.
            return new UserPhoneCallListPrimaryCollection(Call(client => client.GetUserPhoneCallListEx(user.UserID, onlyNew)).UserPhoneCallListEntries);
        }

        internal bool HasUserNewPhoneCalls(UserEntry user) { return HasUserNewPhoneCalls(user.UserID); }

        internal void SetUserPhoneCallbackRequestState(UserEntry user, int phoneCallId, SPCBState callBackState)
        {
            // The enum value is sent as a short; the phone call id alone identifies the request.
            SetUserPhoneCallbackRequestState(phoneCallId, (short)callBackState);
        }

        internal void DeleteUserPhoneCall(UserEntry user, int phoneCallId) { DeleteUserPhoneCall(user.UserID, phoneCallId); }

        internal void SetUserPhoneCallListAsViewed(UserEntry user, bool value) { SetUserPhoneCallListAsViewed(user.UserID, value); }

        internal void DeleteUserPhoneCallbackRequests(UserEntry user) { DeleteUserPhoneCallbackRequests(user.UserID); }

        internal UserPhoneCallbackRequestPrimaryCollection GetUserPhoneCallbackRequests(UserEntry user)
        {
            return new UserPhoneCallbackRequestPrimaryCollection(Call(client => client.GetUserPhoneCallbackRequests(user.UserID)).UserPhoneCallbackRequestsEntries);
        }

        internal void DeleteUserPhoneCallbackRequest(UserEntry user, int phoneCallId) { DeleteUserPhoneCallbackRequest(phoneCallId); }

        internal void SetPhoneBook(UserEntry user, PhoneBookEntryCollection entries)
        {
            Call(client => client.SetPhoneBook(user.TUsersEntry, entries.asTEntryEnum()));
        }

        internal PhoneBookEntryCollection GetPhoneBook(UserEntry user, string name)
        {
            return new PhoneBookEntryCollection(user, this, Call(client => client.GetPhoneBook(user.TUsersEntry, name)).PhoneBookEntries);
        }

        internal void SetUserConfigData(UserEntry user, byte[] configData)
        {
            // The configuration bytes are sent and returned as they are; this proxy does not
            // interpret them.
            Call(client => client.setUserData(user.TUsersEntry, configData));
        }

        internal byte[] GetUserConfigData(UserEntry user)
        {
            return Call(client => client.getUserData(user.TUsersEntry));
        }

        /// <summary>The user's UTC bias at their location, and when it next changes.</summary>
        internal int GetUTCBias(UserEntry user, out DateTime nextDaylightSavingSwitch)
        {
            // The result goes through a local because an out parameter cannot be used inside a
            // lambda. MaxValue is only the initial value, which the service's out argument
            // replaces.
            DateTime next = DateTime.MaxValue;
            // The bias belongs to the user's location, not to the user.
            int bias = Call(client => client.getUTCBiasEx(out next, user.TUsersEntry.m_LocationID));
            nextDaylightSavingSwitch = next;
            return bias;
        }

        internal string[] getIntrusionNumbers(UserEntry user)
        {
            // Both this and removeUserFromDataSet identify the user by its data row id, not its
            // user id.
            return Call(client => client.getIntrusionNumbers(user.TUsersEntry.m_DataRowId));
        }

        internal void removeUserFromDataSet(UserEntry user)
        {
            Call(client => client.removeUserFromDataSet(user.TUsersEntry.m_DataRowId));
        }
        /// <summary>The user entry, read for update or not (as GetUser).</summary>
        public UserEntry GetUserEntry(int userId, bool forUpdate) { return GetUser(userId, forUpdate); }

        /// <summary>The user's static pre-shared key as text, or null when none is set.</summary>
        public string GetStaticPresharedKey(int userId)
        {
            byte[] key = Call(client => client.GetStaticPSK(userId));
            // An empty or missing key both give null. The bytes are read as UTF-8, the same
            // encoding SetStaticPresharedKey uses.
            return key == null || key.Length == 0 ? null : System.Text.Encoding.UTF8.GetString(key);
        }

        public void SetStaticPresharedKey(int userId, string key)
        {
            // A null key is sent as null rather than as an empty array.
            Call(client => client.SetStaticPSK(userId, key == null ? null : System.Text.Encoding.UTF8.GetBytes(key)));
        }

        public bool DeleteStaticPresharedKey(int userId)
        {
            return Call(client => client.DeleteStaticPSK(userId));
        }

        /// <summary>The SIDs of the directory accounts that match the suggestion.</summary>
        public string[] GetADUserSids(string suggestion)
        {
            return Call(client => client.GetADUserSids(suggestion));
        }

        public IpPbx.Configuration.Model.Info.UserPasswordResetRequestResult CreateUserPasswordResetRequest(int userId)
        {
            return Call(client => client.CreateUserPasswordResetRequest(userId));
        }

        public IpPbx.Configuration.Model.Info.CallIntrusionInfo[] GetIntrusionInfo(int userId)
        {
            return Call(client => client.GetIntrusionInfo(userId));
        }

        /// <summary>Replaces the numbers the user may intrude on.</summary>
        public void SetIntrusionNumbers(int userId, System.Collections.Generic.List<string> numbers)
        {
            // numbers must not be null; ToArray copies it when the call is made.
            Call(client => client.SetIntrusionNumbers(userId, numbers.ToArray()));
        }
    }
}
