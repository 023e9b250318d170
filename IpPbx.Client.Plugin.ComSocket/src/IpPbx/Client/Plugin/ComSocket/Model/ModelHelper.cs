/*
 * Static helpers that read state from the client line manager COM interfaces and turn it into the
 * model and DTO types sent to clients. GetCtiState condenses the feature, pairing, CSTA and master
 * flags into one CtiState. GetAudioModes and GetAudioVolumes take snapshots of the audio settings,
 * and WithResolvedNames fills in call journal names by number lookup. Optional interfaces are
 * probed with casts, and a missing one leads to a default value rather than an exception.
 */
using ComSocket.Api.Types.Dto.Types;
using IpPbx.CLMgrLib;
using NLog;
using System;
using System.Reflection;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public static class ModelHelper
    {
        private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);

        public static CtiState GetCtiState(IClientLineMgrDisp clm)
        {
            const string methodName = "ModelHelper.GetCtiState";
            // Only the sixth output, the slave type, and the last one, the CTI feature flag, are
            // used below; the other values are discarded.
            clm.get_DispCtiSettings(out var unusedPropertyA, out var unusedPropertyB, out var unusedPropertyC, out var unusedPropertyD, out var unusedPropertyE, out var unusedPropertyF, out var unusedPropertyG, out var hasUserVelvodexCTIFeature);
            Log.Trace($"{methodName}: HasFeatureVelvodexCti => '{hasUserVelvodexCTIFeature}'");
            // Without the feature nothing else is queried, so FeatureMissing wins over any pairing
            // state.
            if (hasUserVelvodexCTIFeature == 0)
            {
                Log.Trace($"{methodName}: returning '{nameof(CtiState.FeatureMissing)}' ({CtiState.FeatureMissing}) => User does not have the CTI feature");
                return CtiState.FeatureMissing;
            }

            // Stays 0 when clm does not implement IClientLineMgrEx6. That value casts to
            // CtiSessNone and sends the flow to the default branch.
            uint tempState = 0;
            (clm as IClientLineMgrEx6)?.GetCtiPairingState(out tempState);
            var ctiPairingState = (CLMgrCtiPairingState)tempState;
            Log.Trace($"{methodName}: CtiPairingState => '{ctiPairingState}' ({tempState})");

            // Only the four requested or paired states map directly. Idle, None and any other
            // value fall through to the checks below.
            switch (ctiPairingState)
            {
                case CLMgrCtiPairingState.CtiSessMasterPaired:
                    Log.Trace($"{methodName}: returning '{nameof(CtiState.ConnectedAsMaster)}' ({CtiState.ConnectedAsMaster})");
                    return CtiState.ConnectedAsMaster;

                case CLMgrCtiPairingState.CtiSessMasterPairingRequested:
                    Log.Trace($"{methodName}: returning '{nameof(CtiState.PairingRequestedAsMaster)}' ({CtiState.PairingRequestedAsMaster})");
                    return CtiState.PairingRequestedAsMaster;

                case CLMgrCtiPairingState.CtiSessSlavePaired:
                    Log.Trace($"{methodName}: returning '{nameof(CtiState.ConnectedAsSlave)}' ({CtiState.ConnectedAsSlave})");
                    return CtiState.ConnectedAsSlave;

                case CLMgrCtiPairingState.CtiSessSlavePairingRequested:
                    Log.Trace($"{methodName}: returning '{nameof(CtiState.PairingRequestedAsSlave)}' ({CtiState.PairingRequestedAsSlave})");
                    return CtiState.PairingRequestedAsSlave;

                default:
                    // A running CSTA monitor counts as a master connection even without a pairing
                    // session.
                    if (clm.IsCstaMonitorStarted() == 1)
                    {
                        Log.Trace($"{methodName}: Csta device connection detected");
                        Log.Trace($"{methodName}: returning '{nameof(CtiState.ConnectedAsMaster)}' ({CtiState.ConnectedAsMaster})");
                        return CtiState.ConnectedAsMaster;
                    }

                    Log.Trace($"{methodName}: IsLoggedInAsCtiMaster => '{clm.DispIsLoggedInAsCtiMaster}'");
                    // NOTE on the following line:
                    // DispIsLoggedInAsCtiMaster currently is also being set to 1, when user's CTI device is controlled by an external number.
                    // Therefore, differentiate only in the next step
                    if (clm.DispIsLoggedInAsCtiMaster == 1)
                    {
                        // Reuses the sixth value from get_DispCtiSettings. A value of 4,
                        // CtiSlaveControlledNumber, leads to None; any other value leads to
                        // ConnectingAsMaster.
                        var ctiSlaveType = (CLMgrCtiSlaveType)unusedPropertyF;
                        Log.Trace($"{methodName}: CtiSlaveType => '{ctiSlaveType}'");
                        if (ctiSlaveType != CLMgrCtiSlaveType.CtiSlaveControlledNumber)
                        {
                            Log.Trace($"{methodName}: returning '{nameof(CtiState.ConnectingAsMaster)}' ({CtiState.ConnectingAsMaster}) => Client is configured as CTI Master but slave device connection is not established yet");
                            return CtiState.ConnectingAsMaster;
                        }

                        Log.Trace($"{methodName}: returning '{nameof(CtiState.None)}' ({CtiState.None}) => Client is configured as CTI Master but with an external number. Therefore, the 'Connecting' state would be wrong here.");
                        return CtiState.None;
                    }

                    Log.Trace($"{methodName}: returning '{nameof(CtiState.None)}' ({CtiState.None}) => No condition matching");
                    return CtiState.None;
            }
        }

        public static AudioModes GetAudioModes(IClientLineMgrDisp clm, IClientConfig clmcfg)
        {
            // Stays 0 when clm lacks IClientLineMgrEx8, so IsIdle then reports true.
            var currentAudioMode = 0;
            if (clm is IClientLineMgrEx8 cLineMgr8)
            {
                cLineMgr8.GetAudioMode(out currentAudioMode);
            }

            // IsIdle comes from GetAudioMode, while CurrentAudioMode is read separately from
            // DispAudioMode. The Disp flags are integers in which 1 means true and any other value
            // means false.
            return new AudioModes
            {
                IsIdle = currentAudioMode == 0,
                IsOpenListening = clm.DispOpenListening == 1,
                CurrentAudioMode = (int)clm.DispAudioMode,
                DefaultAudioMode = clmcfg.DefaultAudioMode,
                IsHandsetAvailable = clm.DispHandsetAvailable == 1,
                IsHandsfreeAvailable = clm.DispHandsfreeAvailable == 1,
                IsHeadsetAvailable = clm.DispHeadsetAvailable == 1,
                IsOpenListeningAvailable = clm.DispOpenListeningAvailable == 1
            };
        }

        public static AudioVolumes GetAudioVolumes(IClientLineMgrDisp clm)
        {
            // get_DispVolume is indexed 0 to 3 for handset, headset, handsfree and open listening,
            // in that order.
            return new AudioVolumes
            {
                HandsetVolume =  clm.get_DispVolume(0),
                HeadsetVolume = clm.get_DispVolume(1),
                HandsfreeVolume = clm.get_DispVolume(2),
                OpenListeningVolume = clm.get_DispVolume(3),
                IsMicrophoneEnabled = clm.DispMicroEnabled == 1
            };
        }

        /// <summary>
        /// Returns given <see cref="CallJournalItemDto"/> items after replacing name property with respective resolved contact name.
        /// Does ignore items with no <see cref="CallJournalItemDto.Number"/> value.
        /// </summary>
        public static CallJournalItemDto[] WithResolvedNames(this CallJournalItemDto[] items, IClientLineMgrDisp clm)
        {
            // Without IClientLineMgrEx2 no lookup is possible, so the array comes back unchanged
            // after an error is logged.
            if (clm is not IClientLineMgrEx2 clmEx2)
            {
                Log.Error($"{nameof(WithResolvedNames)}: clm is not {nameof(IClientLineMgrEx2)}");
                return items;
            }

            // Items are changed in place and the same array is returned. The items array must not
            // be null, or the loop throws.
            foreach (var item in items)
            {
                if (string.IsNullOrWhiteSpace(item.Number)) continue;

                try
                {
                    clmEx2.ResolveNumber(item.Number, out var resolvedName);
                    // A blank lookup result leaves the existing Name untouched.
                    if (!string.IsNullOrWhiteSpace(resolvedName))
                    {
                        Log.Trace($"{nameof(WithResolvedNames)}: {item.Number} => {resolvedName}");
                        item.Name = resolvedName;
                    }
                    else
                    {
                        Log.Trace($"{nameof(WithResolvedNames)}: {item.Number} => No name found");
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one item is logged and the loop moves on to the next, so one
                    // bad number does not stop the rest.
                    Log.Error(ex, $"{nameof(WithResolvedNames)}: Failed with exception");
                }
            }

            return items;
        }
    }
}
