/*
 * Groups a user's client preference sections into one validated object. Validate first checks this
 * object's own data annotations and then calls Validate on UserLists, ConversationRecording and
 * each ringing sound, skipping any that are null. The VelvodexIt, LoginDevice, Skins and Ringing
 * sections are not validated here.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class ClientPreferences : ValidatedEntity
    {
        public VelvodexItConfiguration VelvodexIt { get; set; }
        public UserListsConfiguration UserLists { get; set; }
        public UserLoginDeviceSettings LoginDevice { get; set; }
        public UserRecordingSettings ConversationRecording { get; set; }
        public SkinSettings Skins { get; set; }
        public UserRingingSettings Ringing { get; set; }
        public IEnumerable<UserRingingSoundInfo> RingingSounds { get; set; }

        public override void Validate()
        {
            base.Validate();
            UserLists?.Validate();
            ConversationRecording?.Validate();
            // A null RingingSounds list is skipped; otherwise each item is validated in order, and
            // the first failure throws.
            if (RingingSounds != null)
            {
                foreach (var userRingingSoundInfo in RingingSounds)
                {
                    userRingingSoundInfo.Validate();
                }
            }
        }
    }
}
