/*
 * Extends the configuration model's group entity with client operations that act for one group,
 * identified by its GroupId. The voice message and voice notice methods each build a parameter
 * object, wrap the audio path in a FileInfo and hand both to the server facade's asynchronous
 * request queue. The remote inquiry PIN check runs PBKDF2 twice to rebuild a hash from the stored
 * Salt and compares it with RemoteInquiryPinHash. GroupExtensions turns a server-side group into
 * this type so these members can be used.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorroTia.Tracing;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Instances are created through GroupExtensions.ToClientModel, which fills the inherited
    /// properties that these methods read.
    /// </summary>
    public class GroupEntry : IpPbx.Configuration.Model.Entities.GroupEntry
    {
        public IpPbx.Configuration.Model.Entities.DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }

        /// <summary>
        /// Queues the upload and returns without waiting for it; the subscription travels with the
        /// queued request.
        /// </summary>
        public void AddVoiceMessage(IppbxServerFacade serverFacade, int ipPbxPhoneCallId, string fileName, string mimeType, int seconds, bool deleteFileAfterUpload, CallActionProcessedSubscription subscription)
        {
            IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters parameters = new IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters
            {
                CallId = ipPbxPhoneCallId,
                FileId = Guid.Empty,    // create new file id
                MimeType = mimeType,
                GroupId = GroupId,
                Seconds = seconds,
                LastModified = DateTime.UtcNow,
            };
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                ClassTrace.TraceVerbose(nameof(AddVoiceMessage), string.Format("CallId: {0}, GroupId: {1}",parameters.CallId, parameters.GroupId));
            }

            // Constructing a FileInfo does not check that the file exists, so a bad path surfaces
            // only when the queue processes the request.
            FileInfo audioFileInfo = new FileInfo(fileName);
            serverFacade.LibManager.GetAsyncRequestQueue()
                .AddVoiceMessage(parameters, audioFileInfo, deleteFileAfterUpload, subscription);
        }

        /// <summary>
        /// Used as the PBKDF2 salt bytes in PepperSalt, so changing it changes every derived hash
        /// and stored PIN hashes stop matching.
        /// </summary>
        public static string IV
        {
            get { return "PEPPER_PLACEHOLDER"; }
        }

        public static int SaltIterations
        {
            get { return 12; }
        }

        public static int PwdIterations
        {
            get { return 11; }
        }

        private static string PepperSalt(string salt)
        {
            // PBKDF2 over the group salt with 12 iterations yields 32 bytes, which Base64 turns
            // into a 44-character string.
            Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(salt, System.Text.Encoding.Default.GetBytes(IV), SaltIterations);
            return Convert.ToBase64String(bytes.GetBytes(32));
        }

        private static string HashPassword(string salt, string password)
        {
            salt = PepperSalt(salt);
            // The 44-character peppered salt is encoded to bytes as the PBKDF2 salt for the
            // password, run for 11 iterations; 64 bytes become an 88-character Base64 hash.
            Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(password, System.Text.Encoding.Default.GetBytes(salt), PwdIterations);
            return Convert.ToBase64String(bytes.GetBytes(64));
        }

        public bool ValidateRemoteInquiryPin(string pin)
        {
            // With no stored salt or hash there is nothing to compare against, so every PIN is
            // rejected.
            if (string.IsNullOrEmpty(Salt) || string.IsNullOrEmpty(RemoteInquiryPinHash))
            {
                return false; // if either property is empty pin cannot be stored or validated
            }
            // An empty or null PIN is rejected before any hashing.
            if (string.IsNullOrEmpty(pin))
            {
                return false;
            }

            // rehash
            string hash = HashPassword(PepperSalt(Salt), pin);
            // The stored hash matches only if it was built by the same chain: Salt passes through
            // PepperSalt here, again inside HashPassword, then hashes the PIN. Ordinal comparison
            // requires an exact character match.
            return string.CompareOrdinal(hash, RemoteInquiryPinHash) == 0;
        }

        /// <summary>
        /// Reads fields from all three CallParty arguments, so none of them may be null.
        /// </summary>
        public void AddVoiceNotice(IppbxServerFacade serverFacade, int ipPbxPhoneCallId, string fileName, string mimeType, int seconds, CallParty calledParty, CallParty callingParty, CallParty connectedParty, ComplexDataTypes.SDateTime startTime, ComplexDataTypes.SDateTime endTime, bool deleteFileAfterUpload, CallActionProcessedSubscription subscription)
        {
            IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters parameters = new IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters
            {
                CallId = ipPbxPhoneCallId,
                FileId = Guid.Empty,    // create new file id
                MimeType = mimeType,
                GroupId = GroupId,
                Seconds = seconds,
                LastModified = DateTime.UtcNow,

                CalledNumberCanonical = calledParty.NumberCanonical,
                CalledName = calledParty.Name,
                CalledNumber = calledParty.Number,
                CallingNumberCanonical = callingParty.NumberCanonical,
                CallingName = callingParty.Name,
                CallingNumber = callingParty.Number,
                ConnectedNumberCanonical = connectedParty.NumberCanonical,
                ConnectedName = connectedParty.Name,
                ConnectedNumber = connectedParty.Number,

                StartTime = startTime.DateTime,
                EndTime = endTime.DateTime
            };
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                ClassTrace.TraceVerbose(nameof(AddVoiceNotice), string.Format("CallId: {0}, Group: {1}",parameters.CallId, parameters.GroupId));
            }

            FileInfo audioFileInfo = new FileInfo(fileName);
            serverFacade.LibManager.GetAsyncRequestQueue()
                .AddVoiceNotice(parameters, audioFileInfo, deleteFileAfterUpload, subscription);
        }

        /// <summary>
        /// Forwards this group's GroupId to the facade and returns the facade's result.
        /// </summary>
        public bool SetGroupCallDeliveryDisabledFlag(IppbxServerFacade serverFacade, int userId, bool value)
        {
            return serverFacade.SetGroupCallDeliveryDisabledFlag(GroupId, userId, value);
        }
        public void ResetGroupCallDeliveryDisabledFlag(IppbxServerFacade serverFacade)
        {
            serverFacade.ResetGroupCallDeliveryDisabledFlag(GroupId);
        }

        /// <summary>
        /// Both upload methods consult this switch before formatting their trace text.
        /// </summary>
        static STraceInfo ClassTrace = new STraceInfo(TraceModules.TDataMgr, typeof(GroupEntry));
    }

    internal static class GroupExtensions
    {
        /// <summary>
        /// Copies the listed properties one by one. ServerDefaultVoiceTranscriptionEnabled is not
        /// set, so it keeps its default. Salt and RemoteInquiryPinHash are carried over because PIN
        /// validation needs them.
        /// </summary>
        internal static GroupEntry ToClientModel(this IpPbx.Configuration.Model.Entities.GroupEntry group)
        {
            return new GroupEntry
            {
                AllowMemCalls = group.AllowMemCalls,
                CallingTimeout = group.CallingTimeout,
                CallingType = group.CallingType,
                Comment = group.Comment,
                EMailAddr = group.EMailAddr,
                GroupId = group.GroupId,
                InternalName = group.InternalName,
                IsEveryoneGroup = group.IsEveryoneGroup,
                LastCalledPosition = group.LastCalledPosition,
                Name = group.Name,
                RemoteInquiryEnabled = group.RemoteInquiryEnabled,
                RemoteInquiryPinHash = group.RemoteInquiryPinHash,
                AnnouncementFile = group.AnnouncementFile,
                MaxVoiceRecLen = group.MaxVoiceRecLen,
                PlayAnnouncement = group.PlayAnnouncement,
                RecordVoiceMessage = group.RecordVoiceMessage,
                RecordingCodec = group.RecordingCodec,
                Salt = group.Salt,
                VoiceTranscriptionEnabled = group.VoiceTranscriptionEnabled,
                LocationId = group.LocationId,
                ProfileId = group.ProfileId,
            };
        }
    }
}
