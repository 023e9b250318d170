/*
 * Carries a user's call-journal data (voice messages, phone calls, callback requests, redial
 * items) and, in the derived update type, lists of removed item ids. A CallJournalUpdate is built
 * in one of two ways. One is to start with an empty instance and feed items through the Add
 * methods, which create each list on first use. The other is to call a static factory that fills
 * one removal list and the user id. Clone gives a copy whose lists can be changed without touching
 * the original.
 */
using IpPbx.Configuration.Model.Entities;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Configuration.Model.Info
{
    public class CallJournal
    {
        public int UserId { get; set; }
        public List<VoiceMessage> VoiceMessages { get; set; }
        public List<UserPhoneCallListViewEntry> PhoneCalls { get; set; }
        public List<UserPhoneCallbackRequest> UserPhoneCallbackRequests { get; set; }
        public List<RedialItem> RedialItems { get; set; }
    }

    /// <summary>
    /// Extends the journal with id lists of removed entries, so one object can both add and remove
    /// entries for a user.
    /// </summary>
    public class CallJournalUpdate : CallJournal
    {
        public List<int> RemovedPhoneCalls { get; set; }
        public List<int> RemovedVoiceMessages { get; set; }
        public List<int> RemovedRedialItems { get; set; }
        public List<int> RemovedCallbackRequests { get; set; }
        public List<int> RemovedFromGroups { get; set; }

        public CallJournalUpdate Clone()
        {
            // MemberwiseClone copies list references only, so without the ToList calls below the
            // clone and the original would share and change the same lists. Null lists stay null,
            // and the list elements themselves remain shared.
            var clone = (CallJournalUpdate) this.MemberwiseClone();
            clone.RemovedFromGroups = RemovedFromGroups?.ToList();
            clone.RemovedCallbackRequests = RemovedCallbackRequests?.ToList();
            clone.RemovedRedialItems = RemovedRedialItems?.ToList();
            clone.RemovedVoiceMessages = RemovedVoiceMessages?.ToList();
            clone.RemovedPhoneCalls = RemovedPhoneCalls?.ToList();
            clone.PhoneCalls = PhoneCalls?.ToList();
            clone.RedialItems = RedialItems?.ToList();
            clone.VoiceMessages = VoiceMessages?.ToList();
            clone.UserPhoneCallbackRequests = UserPhoneCallbackRequests?.ToList();

            return clone;
        }

        public void AddPhoneCall(UserPhoneCallListViewEntry call)
        {
            // A null argument is dropped rather than stored, and the list is created on the first
            // non-null add, so PhoneCalls stays null until then.
            if (call == null) return;
            if (PhoneCalls == null) PhoneCalls = new List<UserPhoneCallListViewEntry>();
            PhoneCalls.Add(call);
        }

        public void AddVoiceMessage(VoiceMessage message)
        {
            if (message == null)     return;
            if (VoiceMessages == null) VoiceMessages = new List<VoiceMessage>();
            VoiceMessages.Add(message);
        }

        public void AddCallbackRequest(UserPhoneCallbackRequest callbackRequest)
        {
            if (callbackRequest == null) return;
            if (UserPhoneCallbackRequests == null) UserPhoneCallbackRequests = new List<UserPhoneCallbackRequest>();
            UserPhoneCallbackRequests.Add(callbackRequest);
        }

        /// <summary>
        /// Returns an update that only removes the given phone call ids. The list is stored as
        /// passed, not copied, so later changes by the caller show up in the update, and every
        /// other list stays null.
        /// </summary>
        public static CallJournalUpdate CreateDeletePhoneCallJournalUpdate(List<int> callIds, int userId)
        {
            var update = new CallJournalUpdate
            {
                RemovedPhoneCalls = callIds,
                UserId = userId
            };

            return update;
        }

        public void AddRedialItem(RedialItem item)
        {
            if (item == null) return;
            if (RedialItems == null) RedialItems = new List<RedialItem>();
            RedialItems.Add(item);
            // Unlike the other Add methods, this also overwrites UserId with the item's user, so
            // after several adds UserId is that of the last item.
            UserId = item.UserId;
        }

        public override string ToString()
        {
            // Counts of null lists print as empty text, e.g. "PhoneCalls:, " when no calls were
            // added.
            return $"CallJournalUpdate: UserId: {UserId}, " +
                   $"PhoneCalls:{PhoneCalls?.Count}, " +
                   $"VoiceMessages: {VoiceMessages?.Count}, " +
                   $"RedialEntries: {RedialItems?.Count}, " +
                   $"CallbackReq: {UserPhoneCallbackRequests?.Count}" +
                   $"Removed PhoneCalls: {RemovedPhoneCalls?.Count}, " +
                   $"RemovedRedials {RemovedRedialItems?.Count}, " +
                   $"RemovedFrom Groups: {RemovedFromGroups?.Count}, " +
                   $"Removed voice messages: {RemovedVoiceMessages?.Count}";

        }

        /// <summary>
        /// Same pattern as CreateDeletePhoneCallJournalUpdate, filling only RemovedRedialItems.
        /// </summary>
        public static CallJournalUpdate CreateDeleteRedialItemJournalUpdate(List<int> ids, int userId)
        {
            var update = new CallJournalUpdate
            {
                RemovedRedialItems = ids,
                UserId = userId
            };

            return update;
        }

        public static CallJournalUpdate CreateDeleteCallbackRequestJournalUpdate(List<int> callIds, int userId)
        {
            var update = new CallJournalUpdate
            {
                RemovedCallbackRequests = callIds,
                UserId = userId
            };

            return update;
        }

        public static CallJournalUpdate CreateDeleteFromGroupJournalUpdate(List<int> groupIds, int userId)
        {
            var update = new CallJournalUpdate
            {
                RemovedFromGroups = groupIds,
                UserId = userId
            };

            return update;
        }

    }

}
