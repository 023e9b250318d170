/*
 * Flat data carrier for showing one user, pairing the ids of location, calling-rights, admin and
 * feature profiles with their names and display names. It also holds forwarding settings, voice
 * and fax numbers, login state, transcription setting and devices. It has no behaviour and does
 * not keep ids and names consistent with each other.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserWebInfo
    {
        public int UserID { get; set; }

        public string Name { get; set; }

        public string LocationName { get; set; }

        public string CallingRightsProfileName { get; set; }

        public bool Locked { get; set; }

        public int LocationID { get; set; }
        public int CallingRightsProfileID { get; set; }
        public int AdminProfileID { get; set; }
        public int FeatureProfileID { get; set; }

        public string Comment { get; set; }
        public string DefaultFwdNum { get; set; }
        /// <summary>
        /// The forwarding flags are nullable, so null (not set) stays distinct from zero.
        /// </summary>
        public short? FwdOnBusy { get; set; }
        public short? FwdOnNoAnswer { get; set; }
        public string FwdOnBusyNumber { get; set; }
        public string FwdOnNoAnswerNumber { get; set; }
        public int? FwdOnNoAnswerTimeout { get; set; }
        public short? DefaultFwd { get; set; }
        public short? SuppressOwnNumber { get; set; }

        /// <summary>
        /// Starts as false unless a caller sets it.
        /// </summary>
        public bool ConferenceUser { get; set; } = false;

        public byte LoginDeviceType { get; set; }

        public string FeatureProfileName { get; set; }
        public string FeatureProfileDisplayName { get; set; }
        public string AdminProfileName { get; set; }
        public string AdminProfileDisplayName { get; set; }
        public short RequiredSecurityLevel { get; set; }

        public string Shortname { get; set; }

        public string ControlledNumber { get; set; }

        public bool? CTIPlusEnabled { get; set; }

        public string UserEmailAddress { get; set; }

        public string InternalVoiceNumber { get; set; }

        public string PublicVoiceNumber { get; set; }

        public string InternalFaxNumber { get; set; }

        public string PublicFaxNumber { get; set; }

        public bool LoggedOn { get; set; }

        public VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }

        public string EntraIdUniquePrincipalName { get; set; }

        /// <summary>
        /// Starts as an empty list so devices can be added without a null check; the public setter
        /// can still replace it with null.
        /// </summary>
        public ICollection<UserDeviceInfo> UserDevices { get; set; } = new List<UserDeviceInfo>();
    }
}
