/*
 * Reads and writes a user's call-forwarding settings through the phone client facade. The public
 * GetForwardingConfiguration fetches the forwarding config, the parallel call numbers and the
 * installation type, then passes them to the internal overload, which builds the domain object
 * with a REST link and translates each of the three forwarding states. SetForwardingConfiguration
 * goes the other way: it fills a new UserEntry only with values the caller supplied, checks that
 * enabled forwardings carry a number, sends non-empty parallel numbers, and finally updates the
 * user. All validation happens before any facade write.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorveRia.Proxies;
using TorveRia.Proxies.PhoneClient;
using cds = IpPbx.Web.Model;
using webModel = IpPbx.Web.Model;
using VelvodexDomain = IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class ForwardingConfigurationDP : DataProvider, IForwardingConfigurationDP
    {
        public ForwardingConfigurationDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public VelvodexDomain.ForwardingConfiguration GetForwardingConfiguration(int userId)
        {
            var phoneClient = libManager.GetPhoneClientFacade();

            var config = phoneClient.GetForwardingConfiguration(userId);
            var parallelNumbers = phoneClient.GetParallelCalls(userId);

            return GetForwardingConfiguration(userId, config, parallelNumbers, libManager.GetInstallationType());
        }

        /// <summary>
        /// Pure mapping from already fetched data to the domain object; the only call out is
        /// UrlHelper building the resource link from the versioned route and the userId.
        /// </summary>
        internal VelvodexDomain.ForwardingConfiguration GetForwardingConfiguration(
            int userId,
            cds.ForwardingConfiguration config,
            SStringList parallelNumbers,
            InstallationType installationType)
        {
            // A null IsParallelCallsEnabled becomes false. The server transcription default is
            // taken from config only for CloudLicensed or VelvodexOn installations; any other type
            // reports NotAllowed. Busy and Unconditional always get a null Timeout, only NoReply
            // carries one. The new List copies parallelNumbers, which must not be null.
            var forwarding = new VelvodexDomain.ForwardingConfiguration
            {
                AnnouncementFilename = config.AnnouncementFilename,
                IsParallelCallsEnabled = config.IsParallelCallsEnabled.GetValueOrDefault(),
                ParallelNumbers = new List<string>(parallelNumbers),
                Url = UrlHelper.Link(DetermineRouteForVersion("user/forwardingconfiguration"), new { userId }),
                MaxRecordLengthForVoiceMail = config.MaxRecordLengthForVoiceMail,
                VoiceTranscriptionEnabled = config.VoiceTranscriptionEnabled,
                ServerDefaultVoiceTranscriptionEnabled = installationType == InstallationType.CloudLicensed || installationType == InstallationType.VelvodexOn
                ? (webModel.DefaultVoiceTranscriptionEnabled) config.ServerDefaultVoiceTranscriptionEnabled
                : webModel.DefaultVoiceTranscriptionEnabled.NotAllowed,
                Busy = new VelvodexDomain.Forwarding
                {
                    Number = config.Busy.Number,
                    Timeout = null
                },
                NoReply = new VelvodexDomain.Forwarding
                {
                    Number = config.NoReply.Number,
                    Timeout = config.NoReply.Timeout
                },
                Unconditional = new VelvodexDomain.Forwarding
                {
                    Number = config.Unconditional.Number,
                    Timeout = null
                },
                IsSmtpEnabled = config.IsSmtpEnabled
            };

            // Only Disabled and ToVoiceMail are matched by name; every other facade state,
            // whatever it is, is reported as Enabled. The two switches below translate NoReply and
            // Busy the same way.
            switch (config.Unconditional.State)
            {
                case cds.ForwardingState.Disabled:
                    forwarding.Unconditional.State = VelvodexDomain.ForwardingState.Disabled;
                    break;

                case cds.ForwardingState.ToVoiceMail:
                    forwarding.Unconditional.State = VelvodexDomain.ForwardingState.ToVoiceMail;
                    break;

                default:
                    forwarding.Unconditional.State = VelvodexDomain.ForwardingState.Enabled;
                    break;
            }

            switch (config.NoReply.State)
            {
                case cds.ForwardingState.Disabled:
                    forwarding.NoReply.State = VelvodexDomain.ForwardingState.Disabled;
                    break;

                case cds.ForwardingState.ToVoiceMail:
                    forwarding.NoReply.State = VelvodexDomain.ForwardingState.ToVoiceMail;
                    break;

                default:
                    forwarding.NoReply.State = VelvodexDomain.ForwardingState.Enabled;
                    break;
            }

            switch (config.Busy.State)
            {
                case cds.ForwardingState.Disabled:
                    forwarding.Busy.State = VelvodexDomain.ForwardingState.Disabled;
                    break;

                case cds.ForwardingState.ToVoiceMail:
                    forwarding.Busy.State = VelvodexDomain.ForwardingState.ToVoiceMail;
                    break;

                default:
                    forwarding.Busy.State = VelvodexDomain.ForwardingState.Enabled;
                    break;
            }

            return forwarding;
        }

        public void SetForwardingConfiguration(int userId, VelvodexDomain.ForwardingConfiguration forwarding)
        {
            var phoneClient = libManager.GetPhoneClientFacade();

            // Each optional field is assigned only when the caller supplied a value, so a null
            // AnnouncementFilename, IsParallelCallsEnabled or MaxRecordLengthForVoiceMail leaves
            // the matching UserEntry field unassigned.
            var userEntry = new UserEntry();

            if (forwarding.AnnouncementFilename != null)
            {
                userEntry.VoiceMailFile = forwarding.AnnouncementFilename;
            }

            if (forwarding.IsParallelCallsEnabled.HasValue)
            {
                userEntry.EnableParallelCalls = forwarding.IsParallelCallsEnabled.Value;
            }

            if (forwarding.MaxRecordLengthForVoiceMail.HasValue)
            {
                userEntry.MaxVoiceMailRecLen = forwarding.MaxRecordLengthForVoiceMail.Value;
            }

            // Enabled requires a non-empty number, otherwise ValidationException is thrown before
            // SetParallelCalls or UpdateUser run, so nothing is written. ToVoiceMail sets the flag
            // to 1 with the literal number "voicemail". A state outside these three cases leaves
            // the flag unassigned.
            switch (forwarding.Busy.State)
            {
                case VelvodexDomain.ForwardingState.Disabled:
                    userEntry.bFwdOnBusy = 0;
                    break;

                case VelvodexDomain.ForwardingState.Enabled:
                    if (string.IsNullOrEmpty(forwarding.Busy.Number))
                    {
                        throw new ValidationException("Forwarding on busy cannot be activated without setting a number.");
                    }

                    userEntry.bFwdOnBusy = 1;
                    userEntry.FwdOnBusyNumber = forwarding.Busy.Number;
                    break;

                case VelvodexDomain.ForwardingState.ToVoiceMail:
                    userEntry.bFwdOnBusy = 1;
                    userEntry.FwdOnBusyNumber = "voicemail";
                    break;
            }

            // Same rules as busy forwarding: a number is required for Enabled, and ToVoiceMail
            // stores "voicemail" as the default forwarding number.
            switch (forwarding.Unconditional.State)
            {
                case VelvodexDomain.ForwardingState.Disabled:
                    userEntry.bDefaultFwd = 0;
                    break;

                case VelvodexDomain.ForwardingState.Enabled:
                    if (string.IsNullOrEmpty(forwarding.Unconditional.Number))
                    {
                        throw new ValidationException("Unconditional Forwarding cannot be activated without setting a number.");
                    }

                    userEntry.bDefaultFwd = 1;
                    userEntry.DefaultFwdNumber = forwarding.Unconditional.Number;
                    break;

                case VelvodexDomain.ForwardingState.ToVoiceMail:
                    userEntry.bDefaultFwd = 1;
                    userEntry.DefaultFwdNumber = "voicemail";
                    break;
            }

            switch (forwarding.NoReply.State)
            {
                case VelvodexDomain.ForwardingState.Disabled:
                    userEntry.bFwdOnNoAnswer = 0;
                    break;

                // For both Enabled and ToVoiceMail, NoReply.Timeout must have a value; reading
                // .Value on a null Timeout throws InvalidOperationException before any write
                // happens.
                case VelvodexDomain.ForwardingState.Enabled:
                    if (string.IsNullOrEmpty(forwarding.NoReply.Number))
                    {
                        throw new ValidationException("Forwarding when no reply cannot be activated without setting a number.");
                    }

                    userEntry.bFwdOnNoAnswer = 1;
                    userEntry.FwdOnNoAnswerNumber = forwarding.NoReply.Number;
                    userEntry.FwdOnNoAnswerTimeout = forwarding.NoReply.Timeout.Value;
                    break;

                case VelvodexDomain.ForwardingState.ToVoiceMail:
                    userEntry.bFwdOnNoAnswer = 1;
                    userEntry.FwdOnNoAnswerNumber = "voicemail";
                    userEntry.FwdOnNoAnswerTimeout = forwarding.NoReply.Timeout.Value;
                    break;
            }

            // Parallel numbers are sent only when the list is non-null and has entries, so an
            // empty or null list leaves the stored numbers as they were rather than clearing them.
            if (forwarding.ParallelNumbers != null && forwarding.ParallelNumbers.Count > 0)
            {
                var parallelNumbers = new SStringList();
                parallelNumbers.AddRange(forwarding.ParallelNumbers);
                phoneClient.SetParallelCalls(userId, parallelNumbers);
            }

            // Runs after SetParallelCalls, so if that call throws, the forwarding fields in
            // userEntry are not written.
            phoneClient.UpdateUser(userId, userEntry);
        }
    }
}
