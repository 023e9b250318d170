/*
 * Holds GlobalConfigEntry objects in a List that data-binding clients can sort by an entry
 * attribute through IBindingList. Each SortableAttributes member has a nested comparer of the same
 * name. That comparer puts entries whose attribute is flagged null before all others, and
 * otherwise uses the value's own CompareTo. Sort(SortableAttributes) maps a member to its
 * comparer. ApplySort(PropertyDescriptor, ListSortDirection) stores the key and direction, finds
 * the member whose name equals the descriptor's Name, sorts ascending, reverses for descending and
 * raises a Reset ListChanged. RemoveSort clears the key, so the list is rebuilt from the primary
 * collection given to the internal constructor, in that collection's index order.
 */
namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>Implements an ordered collection of GlobalConfigEntry instances.</summary>
    public class GlobalConfigEntrySortableCollection : List<TorveRia.Proxies.IppbxServer.GlobalConfigEntry>, IBindingList, IList, ICollection, IEnumerable
    {
        #region class NumberRangeStartComparer
        /// <summary>
        /// Orders entries by NumberRangeStart and puts entries whose IsNumberRangeStartNull flag is
        /// set before every entry that has a value. Sort(SortableAttributes.NumberRangeStart)
        /// selects it, and so does ApplySort with a descriptor named NumberRangeStart. Both
        /// arguments must be actual entries, because the flags are read on them directly.
        /// </summary>
        public class NumberRangeStartComparer : Comparer<GlobalConfigEntry>
        {
            /// <summary>
            /// Returns a negative value, zero or a positive value, as List.Sort expects. The flag
            /// checks come first, so CompareTo is reached only when both entries carry a value.
            /// </summary>
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                // Two null-flagged entries compare equal. List.Sort is not stable, so such entries
                // may change their relative positions after a sort.
                if (x.IsNumberRangeStartNull && y.IsNumberRangeStartNull)
                {
                    return 0;
                }
                else if (x.IsNumberRangeStartNull)
                {
                    // Only x lacks a value, so x goes first. With x flagged null and y holding a
                    // value, the result is -1.
                    return -1;
                }
                else if (y.IsNumberRangeStartNull)
                {
                    // This mirrors the previous case: y lacks a value and x has one, so 1 moves y
                    // ahead of x. That keeps Compare(a, b) equal to -Compare(b, a).
                    return 1;
                }
                else
                {
                    // Reached only when both flags are clear, so the order here is whatever the
                    // NumberRangeStart type's CompareTo defines.
                    return x.NumberRangeStart.CompareTo(y.NumberRangeStart);
                }
            }
        }
        #endregion
        #region class NumberRangeEndComparer
        /// <summary>
        /// Orders by NumberRangeEnd, with null-flagged entries first. It is chosen for
        /// SortableAttributes.NumberRangeEnd or for a descriptor named NumberRangeEnd. When both
        /// flags are clear, NumberRangeEnd's own CompareTo decides.
        /// </summary>
        public class NumberRangeEndComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsNumberRangeEndNull && y.IsNumberRangeEndNull)
                {
                    return 0;
                }
                else if (x.IsNumberRangeEndNull)
                {
                    return -1;
                }
                else if (y.IsNumberRangeEndNull)
                {
                    return 1;
                }
                else
                {
                    return x.NumberRangeEnd.CompareTo(y.NumberRangeEnd);
                }
            }
        }
        #endregion
        #region class DefaultVoiceMailFileComparer
        /// <summary>
        /// Orders by DefaultVoiceMailFile under the same null-first rule. An entry with
        /// IsDefaultVoiceMailFileNull set precedes every entry that has a value in an ascending
        /// sort, and follows them after a Descending ApplySort.
        /// </summary>
        public class DefaultVoiceMailFileComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultVoiceMailFileNull && y.IsDefaultVoiceMailFileNull)
                {
                    return 0;
                }
                else if (x.IsDefaultVoiceMailFileNull)
                {
                    return -1;
                }
                else if (y.IsDefaultVoiceMailFileNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultVoiceMailFile.CompareTo(y.DefaultVoiceMailFile);
                }
            }
        }
        #endregion
        #region class DefaultRedialListLenComparer
        /// <summary>
        /// Orders by DefaultRedialListLen. When both IsDefaultRedialListLenNull flags are set it
        /// returns 0, so List.Sort may leave those entries in any relative order.
        /// </summary>
        public class DefaultRedialListLenComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultRedialListLenNull && y.IsDefaultRedialListLenNull)
                {
                    return 0;
                }
                else if (x.IsDefaultRedialListLenNull)
                {
                    return -1;
                }
                else if (y.IsDefaultRedialListLenNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultRedialListLen.CompareTo(y.DefaultRedialListLen);
                }
            }
        }
        #endregion
        #region class DefaultPhoneCallListLenComparer
        /// <summary>
        /// Orders by DefaultPhoneCallListLen. With x flagged null and y holding a value the result
        /// is -1, and swapping the arguments gives 1. This keeps the comparison antisymmetric, as
        /// List.Sort requires.
        /// </summary>
        public class DefaultPhoneCallListLenComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultPhoneCallListLenNull && y.IsDefaultPhoneCallListLenNull)
                {
                    return 0;
                }
                else if (x.IsDefaultPhoneCallListLenNull)
                {
                    return -1;
                }
                else if (y.IsDefaultPhoneCallListLenNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultPhoneCallListLen.CompareTo(y.DefaultPhoneCallListLen);
                }
            }
        }
        #endregion
        #region class MailServerComparer
        /// <summary>
        /// Orders by MailServer and is selected by SortableAttributes.MailServer. Only entries with
        /// IsMailServerNull clear reach the MailServer CompareTo call, so the value's ordering
        /// applies just among them.
        /// </summary>
        public class MailServerComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsMailServerNull && y.IsMailServerNull)
                {
                    return 0;
                }
                else if (x.IsMailServerNull)
                {
                    return -1;
                }
                else if (y.IsMailServerNull)
                {
                    return 1;
                }
                else
                {
                    return x.MailServer.CompareTo(y.MailServer);
                }
            }
        }
        #endregion
        #region class SMTPUserComparer
        /// <summary>
        /// Orders by SMTPUser, with null-flagged entries ahead of all others. Both arguments must
        /// be actual entries, because IsSMTPUserNull is read on each.
        /// </summary>
        public class SMTPUserComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsSMTPUserNull && y.IsSMTPUserNull)
                {
                    return 0;
                }
                else if (x.IsSMTPUserNull)
                {
                    return -1;
                }
                else if (y.IsSMTPUserNull)
                {
                    return 1;
                }
                else
                {
                    return x.SMTPUser.CompareTo(y.SMTPUser);
                }
            }
        }
        #endregion
        #region class UseSMTPAuthenticationComparer
        /// <summary>
        /// Orders by UseSMTPAuthentication: unset entries come first, then the rest in that
        /// property's CompareTo order. ApplySort picks it only for a descriptor whose Name is
        /// exactly UseSMTPAuthentication.
        /// </summary>
        public class UseSMTPAuthenticationComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsUseSMTPAuthenticationNull && y.IsUseSMTPAuthenticationNull)
                {
                    return 0;
                }
                else if (x.IsUseSMTPAuthenticationNull)
                {
                    return -1;
                }
                else if (y.IsUseSMTPAuthenticationNull)
                {
                    return 1;
                }
                else
                {
                    return x.UseSMTPAuthentication.CompareTo(y.UseSMTPAuthentication);
                }
            }
        }
        #endregion
        #region class VoiceMailSenderAddressComparer
        /// <summary>
        /// Orders by VoiceMailSenderAddress, with unset entries first. In a Descending ApplySort,
        /// the final Reverse moves those unset entries to the end.
        /// </summary>
        public class VoiceMailSenderAddressComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsVoiceMailSenderAddressNull && y.IsVoiceMailSenderAddressNull)
                {
                    return 0;
                }
                else if (x.IsVoiceMailSenderAddressNull)
                {
                    return -1;
                }
                else if (y.IsVoiceMailSenderAddressNull)
                {
                    return 1;
                }
                else
                {
                    return x.VoiceMailSenderAddress.CompareTo(y.VoiceMailSenderAddress);
                }
            }
        }
        #endregion
        #region class HoldMusicFileComparer
        /// <summary>
        /// Orders by HoldMusicFile under the shared rule. Both unset gives 0, only x unset gives -1
        /// and only y unset gives 1; otherwise the HoldMusicFile values decide.
        /// </summary>
        public class HoldMusicFileComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsHoldMusicFileNull && y.IsHoldMusicFileNull)
                {
                    return 0;
                }
                else if (x.IsHoldMusicFileNull)
                {
                    return -1;
                }
                else if (y.IsHoldMusicFileNull)
                {
                    return 1;
                }
                else
                {
                    return x.HoldMusicFile.CompareTo(y.HoldMusicFile);
                }
            }
        }
        #endregion
        #region class LogCDRModeComparer
        /// <summary>
        /// Orders by LogCDRMode for SortableAttributes.LogCDRMode. Entries flagged IsLogCDRModeNull
        /// are grouped at the front of an ascending sort.
        /// </summary>
        public class LogCDRModeComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsLogCDRModeNull && y.IsLogCDRModeNull)
                {
                    return 0;
                }
                else if (x.IsLogCDRModeNull)
                {
                    return -1;
                }
                else if (y.IsLogCDRModeNull)
                {
                    return 1;
                }
                else
                {
                    return x.LogCDRMode.CompareTo(y.LogCDRMode);
                }
            }
        }
        #endregion
        #region class DefaultSkinFileNameComparer
        /// <summary>
        /// Orders by DefaultSkinFileName. The flag checks come before any read of the value, so
        /// DefaultSkinFileName is compared only when both entries report it as set.
        /// </summary>
        public class DefaultSkinFileNameComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultSkinFileNameNull && y.IsDefaultSkinFileNameNull)
                {
                    return 0;
                }
                else if (x.IsDefaultSkinFileNameNull)
                {
                    return -1;
                }
                else if (y.IsDefaultSkinFileNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultSkinFileName.CompareTo(y.DefaultSkinFileName);
                }
            }
        }
        #endregion
        #region class FTPServerNameComparer
        /// <summary>
        /// Orders by FTPServerName, with null-flagged entries first. Ties, including two unset
        /// entries, have no guaranteed order, because List.Sort is unstable.
        /// </summary>
        public class FTPServerNameComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsFTPServerNameNull && y.IsFTPServerNameNull)
                {
                    return 0;
                }
                else if (x.IsFTPServerNameNull)
                {
                    return -1;
                }
                else if (y.IsFTPServerNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.FTPServerName.CompareTo(y.FTPServerName);
                }
            }
        }
        #endregion
        #region class FTPUserNameComparer
        /// <summary>
        /// Orders by FTPUserName. For example, take entry U (unset) and entries P and Q, where P's
        /// value compares lower than Q's. They sort as U, P, Q ascending and as Q, P, U after a
        /// Descending ApplySort.
        /// </summary>
        public class FTPUserNameComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsFTPUserNameNull && y.IsFTPUserNameNull)
                {
                    return 0;
                }
                else if (x.IsFTPUserNameNull)
                {
                    return -1;
                }
                else if (y.IsFTPUserNameNull)
                {
                    return 1;
                }
                else
                {
                    return x.FTPUserName.CompareTo(y.FTPUserName);
                }
            }
        }
        #endregion
        #region class FTPFirmwarePathComparer
        /// <summary>
        /// Orders by FTPFirmwarePath and is selected by SortableAttributes.FTPFirmwarePath. Entries
        /// without a path sort before entries with one.
        /// </summary>
        public class FTPFirmwarePathComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsFTPFirmwarePathNull && y.IsFTPFirmwarePathNull)
                {
                    return 0;
                }
                else if (x.IsFTPFirmwarePathNull)
                {
                    return -1;
                }
                else if (y.IsFTPFirmwarePathNull)
                {
                    return 1;
                }
                else
                {
                    return x.FTPFirmwarePath.CompareTo(y.FTPFirmwarePath);
                }
            }
        }
        #endregion
        #region class FirmwareUpdateEnabledComparer
        /// <summary>
        /// Orders by FirmwareUpdateEnabled. Entries whose flag reports no value form the leading
        /// group, and the rest follow in that property's CompareTo order.
        /// </summary>
        public class FirmwareUpdateEnabledComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsFirmwareUpdateEnabledNull && y.IsFirmwareUpdateEnabledNull)
                {
                    return 0;
                }
                else if (x.IsFirmwareUpdateEnabledNull)
                {
                    return -1;
                }
                else if (y.IsFirmwareUpdateEnabledNull)
                {
                    return 1;
                }
                else
                {
                    return x.FirmwareUpdateEnabled.CompareTo(y.FirmwareUpdateEnabled);
                }
            }
        }
        #endregion
        #region class ChargingUnitValueComparer
        /// <summary>
        /// Orders by ChargingUnitValue, with unset entries first. It is reached through
        /// Sort(SortableAttributes.ChargingUnitValue) or through ApplySort with a descriptor of the
        /// same name.
        /// </summary>
        public class ChargingUnitValueComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsChargingUnitValueNull && y.IsChargingUnitValueNull)
                {
                    return 0;
                }
                else if (x.IsChargingUnitValueNull)
                {
                    return -1;
                }
                else if (y.IsChargingUnitValueNull)
                {
                    return 1;
                }
                else
                {
                    return x.ChargingUnitValue.CompareTo(y.ChargingUnitValue);
                }
            }
        }
        #endregion
        #region class ChargingUnitCurrencyComparer
        /// <summary>
        /// Orders by ChargingUnitCurrency. Because it derives from
        /// Comparer&lt;GlobalConfigEntry&gt;, an instance can also be passed where a non-generic
        /// IComparer over entries is expected.
        /// </summary>
        public class ChargingUnitCurrencyComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsChargingUnitCurrencyNull && y.IsChargingUnitCurrencyNull)
                {
                    return 0;
                }
                else if (x.IsChargingUnitCurrencyNull)
                {
                    return -1;
                }
                else if (y.IsChargingUnitCurrencyNull)
                {
                    return 1;
                }
                else
                {
                    return x.ChargingUnitCurrency.CompareTo(y.ChargingUnitCurrency);
                }
            }
        }
        #endregion
        #region class VoicemailRetrievalDefaultSSLComparer
        /// <summary>
        /// Orders by VoicemailRetrievalDefaultSSL. ApplySort matches names ordinally, so a
        /// descriptor must use this exact casing, Voicemail with a lower-case m.
        /// </summary>
        public class VoicemailRetrievalDefaultSSLComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsVoicemailRetrievalDefaultSSLNull && y.IsVoicemailRetrievalDefaultSSLNull)
                {
                    return 0;
                }
                else if (x.IsVoicemailRetrievalDefaultSSLNull)
                {
                    return -1;
                }
                else if (y.IsVoicemailRetrievalDefaultSSLNull)
                {
                    return 1;
                }
                else
                {
                    return x.VoicemailRetrievalDefaultSSL.CompareTo(y.VoicemailRetrievalDefaultSSL);
                }
            }
        }
        #endregion
        #region class HoldmusicVolumeComparer
        /// <summary>
        /// Orders by HoldmusicVolume, with unset entries first. The lower-case m in the member name
        /// must also appear in the descriptor Name for ApplySort to select this comparer.
        /// </summary>
        public class HoldmusicVolumeComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsHoldmusicVolumeNull && y.IsHoldmusicVolumeNull)
                {
                    return 0;
                }
                else if (x.IsHoldmusicVolumeNull)
                {
                    return -1;
                }
                else if (y.IsHoldmusicVolumeNull)
                {
                    return 1;
                }
                else
                {
                    return x.HoldmusicVolume.CompareTo(y.HoldmusicVolume);
                }
            }
        }
        #endregion
        #region class SIPAuthModeComparer
        /// <summary>
        /// Orders by SIPAuthMode. An unset entry precedes a set one whatever the set entry's value
        /// is.
        /// </summary>
        public class SIPAuthModeComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsSIPAuthModeNull && y.IsSIPAuthModeNull)
                {
                    return 0;
                }
                else if (x.IsSIPAuthModeNull)
                {
                    return -1;
                }
                else if (y.IsSIPAuthModeNull)
                {
                    return 1;
                }
                else
                {
                    return x.SIPAuthMode.CompareTo(y.SIPAuthMode);
                }
            }
        }
        #endregion
        #region class LoginDeviceTypeComparer
        /// <summary>
        /// Orders by LoginDeviceType for SortableAttributes.LoginDeviceType, with unset entries
        /// leading.
        /// </summary>
        public class LoginDeviceTypeComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull)
                {
                    return 0;
                }
                else if (x.IsLoginDeviceTypeNull)
                {
                    return -1;
                }
                else if (y.IsLoginDeviceTypeNull)
                {
                    return 1;
                }
                else
                {
                    return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
                }
            }
        }
        #endregion
        #region class HiddenCDRNumberDigitsComparer
        /// <summary>
        /// Orders by HiddenCDRNumberDigits. Null-flagged entries compare equal to one another and
        /// lower than any entry that has a value.
        /// </summary>
        public class HiddenCDRNumberDigitsComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsHiddenCDRNumberDigitsNull && y.IsHiddenCDRNumberDigitsNull)
                {
                    return 0;
                }
                else if (x.IsHiddenCDRNumberDigitsNull)
                {
                    return -1;
                }
                else if (y.IsHiddenCDRNumberDigitsNull)
                {
                    return 1;
                }
                else
                {
                    return x.HiddenCDRNumberDigits.CompareTo(y.HiddenCDRNumberDigits);
                }
            }
        }
        #endregion
        #region class EntryIDComparer
        /// <summary>
        /// Orders by EntryID. Entries that report no EntryID lead the ascending order, and the rest
        /// follow EntryID's CompareTo.
        /// </summary>
        public class EntryIDComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                {
                    return 0;
                }
                else if (x.IsEntryIDNull)
                {
                    return -1;
                }
                else if (y.IsEntryIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.EntryID.CompareTo(y.EntryID);
                }
            }
        }
        #endregion
        #region class SmtpWithTlsComparer
        /// <summary>
        /// Orders by SmtpWithTls, with unset entries first. After a Descending ApplySort the set
        /// values come first, in reverse CompareTo order.
        /// </summary>
        public class SmtpWithTlsComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsSmtpWithTlsNull && y.IsSmtpWithTlsNull)
                {
                    return 0;
                }
                else if (x.IsSmtpWithTlsNull)
                {
                    return -1;
                }
                else if (y.IsSmtpWithTlsNull)
                {
                    return 1;
                }
                else
                {
                    return x.SmtpWithTls.CompareTo(y.SmtpWithTls);
                }
            }
        }
        #endregion
        #region class SmtpPortComparer
        /// <summary>
        /// Orders by SmtpPort. Only entries with IsSmtpPortNull clear are compared by value; all
        /// others collect at the front.
        /// </summary>
        public class SmtpPortComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsSmtpPortNull && y.IsSmtpPortNull)
                {
                    return 0;
                }
                else if (x.IsSmtpPortNull)
                {
                    return -1;
                }
                else if (y.IsSmtpPortNull)
                {
                    return 1;
                }
                else
                {
                    return x.SmtpPort.CompareTo(y.SmtpPort);
                }
            }
        }
        #endregion
        #region class RecDirectionsComparer
        /// <summary>
        /// Orders by RecDirections for SortableAttributes.RecDirections. Entries flagged as having
        /// no value are placed first.
        /// </summary>
        public class RecDirectionsComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecDirectionsNull && y.IsRecDirectionsNull)
                {
                    return 0;
                }
                else if (x.IsRecDirectionsNull)
                {
                    return -1;
                }
                else if (y.IsRecDirectionsNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecDirections.CompareTo(y.RecDirections);
                }
            }
        }
        #endregion
        #region class RecAutoNumbersComparer
        /// <summary>
        /// Orders by RecAutoNumbers. Two unset entries return 0, and an unset entry against a set
        /// one returns -1 or 1 depending on argument position.
        /// </summary>
        public class RecAutoNumbersComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecAutoNumbersNull && y.IsRecAutoNumbersNull)
                {
                    return 0;
                }
                else if (x.IsRecAutoNumbersNull)
                {
                    return -1;
                }
                else if (y.IsRecAutoNumbersNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecAutoNumbers.CompareTo(y.RecAutoNumbers);
                }
            }
        }
        #endregion
        #region class RecAllComparer
        /// <summary>
        /// Orders by RecAll. An unset entry precedes a set one regardless of the set value, and set
        /// values follow RecAll's CompareTo.
        /// </summary>
        public class RecAllComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecAllNull && y.IsRecAllNull)
                {
                    return 0;
                }
                else if (x.IsRecAllNull)
                {
                    return -1;
                }
                else if (y.IsRecAllNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecAll.CompareTo(y.RecAll);
                }
            }
        }
        #endregion
        #region class RecDTMFOffComparer
        /// <summary>
        /// Orders by RecDTMFOff, with unset entries first. It is selected only by the exact member
        /// or descriptor name RecDTMFOff.
        /// </summary>
        public class RecDTMFOffComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecDTMFOffNull && y.IsRecDTMFOffNull)
                {
                    return 0;
                }
                else if (x.IsRecDTMFOffNull)
                {
                    return -1;
                }
                else if (y.IsRecDTMFOffNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecDTMFOff.CompareTo(y.RecDTMFOff);
                }
            }
        }
        #endregion
        #region class RecDTMFOnComparer
        /// <summary>
        /// Orders by RecDTMFOn under the same null-first rule. Its name differs from RecDTMFOff
        /// only in the suffix, so the two are separate cases in Sort.
        /// </summary>
        public class RecDTMFOnComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecDTMFOnNull && y.IsRecDTMFOnNull)
                {
                    return 0;
                }
                else if (x.IsRecDTMFOnNull)
                {
                    return -1;
                }
                else if (y.IsRecDTMFOnNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecDTMFOn.CompareTo(y.RecDTMFOn);
                }
            }
        }
        #endregion
        #region class RecCodecComparer
        /// <summary>
        /// Orders by RecCodec. Entries with IsRecCodecNull set come first, and the others follow in
        /// RecCodec's CompareTo order.
        /// </summary>
        public class RecCodecComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecCodecNull && y.IsRecCodecNull)
                {
                    return 0;
                }
                else if (x.IsRecCodecNull)
                {
                    return -1;
                }
                else if (y.IsRecCodecNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecCodec.CompareTo(y.RecCodec);
                }
            }
        }
        #endregion
        #region class RecFolderComparer
        /// <summary>
        /// Orders by RecFolder, with unset entries leading an ascending sort and trailing a
        /// descending one.
        /// </summary>
        public class RecFolderComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecFolderNull && y.IsRecFolderNull)
                {
                    return 0;
                }
                else if (x.IsRecFolderNull)
                {
                    return -1;
                }
                else if (y.IsRecFolderNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecFolder.CompareTo(y.RecFolder);
                }
            }
        }
        #endregion
        #region class RecEnabledComparer
        /// <summary>
        /// Orders by RecEnabled. The flag is checked before the value, so RecEnabled is compared
        /// only when both entries hold one.
        /// </summary>
        public class RecEnabledComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsRecEnabledNull && y.IsRecEnabledNull)
                {
                    return 0;
                }
                else if (x.IsRecEnabledNull)
                {
                    return -1;
                }
                else if (y.IsRecEnabledNull)
                {
                    return 1;
                }
                else
                {
                    return x.RecEnabled.CompareTo(y.RecEnabled);
                }
            }
        }
        #endregion
        #region class DefaultSIPRealmComparer
        /// <summary>
        /// Orders by DefaultSIPRealm for SortableAttributes.DefaultSIPRealm, with null-flagged
        /// entries first.
        /// </summary>
        public class DefaultSIPRealmComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultSIPRealmNull && y.IsDefaultSIPRealmNull)
                {
                    return 0;
                }
                else if (x.IsDefaultSIPRealmNull)
                {
                    return -1;
                }
                else if (y.IsDefaultSIPRealmNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultSIPRealm.CompareTo(y.DefaultSIPRealm);
                }
            }
        }
        #endregion
        #region class VoiceMailRecCodecComparer
        /// <summary>
        /// Orders by VoiceMailRecCodec. This is a separate key from RecCodec, and an entry unset
        /// here may still be set for RecCodec.
        /// </summary>
        public class VoiceMailRecCodecComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsVoiceMailRecCodecNull && y.IsVoiceMailRecCodecNull)
                {
                    return 0;
                }
                else if (x.IsVoiceMailRecCodecNull)
                {
                    return -1;
                }
                else if (y.IsVoiceMailRecCodecNull)
                {
                    return 1;
                }
                else
                {
                    return x.VoiceMailRecCodec.CompareTo(y.VoiceMailRecCodec);
                }
            }
        }
        #endregion
        #region class DefaultConversationRecordingPathComparer
        /// <summary>
        /// Orders by DefaultConversationRecordingPath. Entries reporting no path precede all
        /// entries that report one.
        /// </summary>
        public class DefaultConversationRecordingPathComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultConversationRecordingPathNull && y.IsDefaultConversationRecordingPathNull)
                {
                    return 0;
                }
                else if (x.IsDefaultConversationRecordingPathNull)
                {
                    return -1;
                }
                else if (y.IsDefaultConversationRecordingPathNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultConversationRecordingPath.CompareTo(y.DefaultConversationRecordingPath);
                }
            }
        }
        #endregion
        #region class StunServerComparer
        /// <summary>
        /// Orders by StunServer, with unset entries first. StunServerPort is not used as a
        /// secondary key, so entries with equal StunServer values end up in unspecified order.
        /// </summary>
        public class StunServerComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsStunServerNull && y.IsStunServerNull)
                {
                    return 0;
                }
                else if (x.IsStunServerNull)
                {
                    return -1;
                }
                else if (y.IsStunServerNull)
                {
                    return 1;
                }
                else
                {
                    return x.StunServer.CompareTo(y.StunServer);
                }
            }
        }
        #endregion
        #region class StunServerPortComparer
        /// <summary>
        /// Orders by StunServerPort alone, with unset entries first and set ones in
        /// StunServerPort's CompareTo order.
        /// </summary>
        public class StunServerPortComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsStunServerPortNull && y.IsStunServerPortNull)
                {
                    return 0;
                }
                else if (x.IsStunServerPortNull)
                {
                    return -1;
                }
                else if (y.IsStunServerPortNull)
                {
                    return 1;
                }
                else
                {
                    return x.StunServerPort.CompareTo(y.StunServerPort);
                }
            }
        }
        #endregion
        #region class TransparentCodecModeDisabledComparer
        /// <summary>
        /// Orders by TransparentCodecModeDisabled. Entries flagged null form the first group in an
        /// ascending sort.
        /// </summary>
        public class TransparentCodecModeDisabledComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsTransparentCodecModeDisabledNull && y.IsTransparentCodecModeDisabledNull)
                {
                    return 0;
                }
                else if (x.IsTransparentCodecModeDisabledNull)
                {
                    return -1;
                }
                else if (y.IsTransparentCodecModeDisabledNull)
                {
                    return 1;
                }
                else
                {
                    return x.TransparentCodecModeDisabled.CompareTo(y.TransparentCodecModeDisabled);
                }
            }
        }
        #endregion
        #region class Default_CodecG711Comparer
        /// <summary>
        /// Orders by Default_CodecG711. A descriptor must include the underscore for ApplySort's
        /// name match to choose this comparer.
        /// </summary>
        public class Default_CodecG711Comparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecG711Null && y.IsDefault_CodecG711Null)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecG711Null)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecG711Null)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecG711.CompareTo(y.Default_CodecG711);
                }
            }
        }
        #endregion
        #region class Default_CodecG711_A_lawComparer
        /// <summary>
        /// Orders by Default_CodecG711_A_law, with unset entries first. Its name is matched in
        /// full, so it is never confused with Default_CodecG711.
        /// </summary>
        public class Default_CodecG711_A_lawComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecG711_A_lawNull && y.IsDefault_CodecG711_A_lawNull)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecG711_A_lawNull)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecG711_A_lawNull)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecG711_A_law.CompareTo(y.Default_CodecG711_A_law);
                }
            }
        }
        #endregion
        #region class Default_CodecG722Comparer
        /// <summary>
        /// Orders by Default_CodecG722, with null-flagged entries ahead of all entries that hold a
        /// value.
        /// </summary>
        public class Default_CodecG722Comparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecG722Null && y.IsDefault_CodecG722Null)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecG722Null)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecG722Null)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecG722.CompareTo(y.Default_CodecG722);
                }
            }
        }
        #endregion
        #region class Default_CodecG729Comparer
        /// <summary>
        /// Orders by Default_CodecG729. Both unset gives 0, one unset gives -1 or 1, and otherwise
        /// the values' CompareTo decides.
        /// </summary>
        public class Default_CodecG729Comparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecG729Null && y.IsDefault_CodecG729Null)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecG729Null)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecG729Null)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecG729.CompareTo(y.Default_CodecG729);
                }
            }
        }
        #endregion
        #region class Default_CodecT38Comparer
        /// <summary>
        /// Orders by Default_CodecT38 for SortableAttributes.Default_CodecT38, with unset entries
        /// first.
        /// </summary>
        public class Default_CodecT38Comparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecT38Null && y.IsDefault_CodecT38Null)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecT38Null)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecT38Null)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecT38.CompareTo(y.Default_CodecT38);
                }
            }
        }
        #endregion
        #region class Default_CodecTransparentModeComparer
        /// <summary>
        /// Orders by Default_CodecTransparentMode. This key is distinct from
        /// TransparentCodecModeDisabled, which has its own comparer.
        /// </summary>
        public class Default_CodecTransparentModeComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefault_CodecTransparentModeNull && y.IsDefault_CodecTransparentModeNull)
                {
                    return 0;
                }
                else if (x.IsDefault_CodecTransparentModeNull)
                {
                    return -1;
                }
                else if (y.IsDefault_CodecTransparentModeNull)
                {
                    return 1;
                }
                else
                {
                    return x.Default_CodecTransparentMode.CompareTo(y.Default_CodecTransparentMode);
                }
            }
        }
        #endregion
        #region class DefaultPasswordPolicyEnabledComparer
        /// <summary>
        /// Orders by DefaultPasswordPolicyEnabled. Entries that report no value lead; the others
        /// follow the property's CompareTo.
        /// </summary>
        public class DefaultPasswordPolicyEnabledComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultPasswordPolicyEnabledNull && y.IsDefaultPasswordPolicyEnabledNull)
                {
                    return 0;
                }
                else if (x.IsDefaultPasswordPolicyEnabledNull)
                {
                    return -1;
                }
                else if (y.IsDefaultPasswordPolicyEnabledNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultPasswordPolicyEnabled.CompareTo(y.DefaultPasswordPolicyEnabled);
                }
            }
        }
        #endregion
        #region class DefaultInitialPasswordExpirationComparer
        /// <summary>
        /// Orders by DefaultInitialPasswordExpiration, with unset entries first and set values
        /// compared by their own CompareTo.
        /// </summary>
        public class DefaultInitialPasswordExpirationComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsDefaultInitialPasswordExpirationNull && y.IsDefaultInitialPasswordExpirationNull)
                {
                    return 0;
                }
                else if (x.IsDefaultInitialPasswordExpirationNull)
                {
                    return -1;
                }
                else if (y.IsDefaultInitialPasswordExpirationNull)
                {
                    return 1;
                }
                else
                {
                    return x.DefaultInitialPasswordExpiration.CompareTo(y.DefaultInitialPasswordExpiration);
                }
            }
        }
        #endregion
        #region class MaxFailedLoginAttemptsComparer
        /// <summary>
        /// Orders by MaxFailedLoginAttempts. Null-flagged entries compare equal to each other and
        /// sort before any entry holding a count.
        /// </summary>
        public class MaxFailedLoginAttemptsComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsMaxFailedLoginAttemptsNull && y.IsMaxFailedLoginAttemptsNull)
                {
                    return 0;
                }
                else if (x.IsMaxFailedLoginAttemptsNull)
                {
                    return -1;
                }
                else if (y.IsMaxFailedLoginAttemptsNull)
                {
                    return 1;
                }
                else
                {
                    return x.MaxFailedLoginAttempts.CompareTo(y.MaxFailedLoginAttempts);
                }
            }
        }
        #endregion
        #region class TenantIDComparer
        /// <summary>
        /// Orders by TenantID, with entries without a TenantID first. Entries sharing one TenantID
        /// compare equal, so their order among themselves is not kept.
        /// </summary>
        public class TenantIDComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsTenantIDNull && y.IsTenantIDNull)
                {
                    return 0;
                }
                else if (x.IsTenantIDNull)
                {
                    return -1;
                }
                else if (y.IsTenantIDNull)
                {
                    return 1;
                }
                else
                {
                    return x.TenantID.CompareTo(y.TenantID);
                }
            }
        }
        #endregion
        #region class LastCDRFileIdComparer
        /// <summary>
        /// Orders by LastCDRFileId. Its enum member is the last one, which is also the upper bound
        /// of ApplySort's search loop.
        /// </summary>
        public class LastCDRFileIdComparer : Comparer<GlobalConfigEntry>
        {
            public override int Compare(GlobalConfigEntry x, GlobalConfigEntry y)
            {
                if (x.IsLastCDRFileIdNull && y.IsLastCDRFileIdNull)
                {
                    return 0;
                }
                else if (x.IsLastCDRFileIdNull)
                {
                    return -1;
                }
                else if (y.IsLastCDRFileIdNull)
                {
                    return 1;
                }
                else
                {
                    return x.LastCDRFileId.CompareTo(y.LastCDRFileId);
                }
            }
        }
        #endregion
        /// <summary>Enumerates the members of GlobalConfigEntry that support sorting.</summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// First member: ApplySort's search loop starts here, so it must stay first.
            /// </summary>
            NumberRangeStart,
            NumberRangeEnd,
            DefaultVoiceMailFile,
            DefaultRedialListLen,
            DefaultPhoneCallListLen,
            MailServer,
            SMTPUser,
            UseSMTPAuthentication,
            VoiceMailSenderAddress,
            HoldMusicFile,
            LogCDRMode,
            DefaultSkinFileName,
            FTPServerName,
            FTPUserName,
            FTPFirmwarePath,
            FirmwareUpdateEnabled,
            ChargingUnitValue,
            ChargingUnitCurrency,
            VoicemailRetrievalDefaultSSL,
            HoldmusicVolume,
            SIPAuthMode,
            LoginDeviceType,
            HiddenCDRNumberDigits,
            EntryID,
            SmtpWithTls,
            SmtpPort,
            RecDirections,
            RecAutoNumbers,
            RecAll,
            RecDTMFOff,
            RecDTMFOn,
            RecCodec,
            RecFolder,
            RecEnabled,
            DefaultSIPRealm,
            VoiceMailRecCodec,
            DefaultConversationRecordingPath,
            StunServer,
            StunServerPort,
            TransparentCodecModeDisabled,
            Default_CodecG711,
            Default_CodecG711_A_law,
            Default_CodecG722,
            Default_CodecG729,
            Default_CodecT38,
            Default_CodecTransparentMode,
            DefaultPasswordPolicyEnabled,
            DefaultInitialPasswordExpiration,
            MaxFailedLoginAttempts,
            TenantID,
            /// <summary>
            /// Last member and the search loop's upper bound. A member added after it would never
            /// be matched by ApplySort unless that bound changes too.
            /// </summary>
            LastCDRFileId
        }

        /// <summary>
        /// A single Reset notification with index -1, reused by ApplySort and RemoveSort. Reset
        /// tells bound controls to reread the whole list rather than one item.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Source for FillFromPrimaryCollection. It is null after the parameterless constructor,
        /// and then a refill leaves this list empty. It is protected, so derived classes can assign
        /// another source before refilling.
        /// </summary>
        protected GlobalConfigPrimaryCollection m_OrigCollection;
        /// <summary>
        /// Current sort key, set by ApplySort(PropertyDescriptor, ListSortDirection) and cleared by
        /// RemoveSort. Null means unsorted, which makes the private ApplySort restore the primary
        /// collection's order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Defaults to Ascending (enum value 0) until ApplySort sets it. It is read after the
        /// ascending sort to decide whether to reverse.
        /// </summary>
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event; it is
        /// null while nobody has subscribed.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>Initializes a new instance of the GlobalConfigEntrySortableCollection class.</summary>
        public GlobalConfigEntrySortableCollection()
        {
            // Without a primary collection the list starts empty and is filled through Add or
            // AddNew. RemoveSort or FillFromPrimaryCollection will clear it again.
            m_OrigCollection = null;
        }

        /// <summary>Initializes a new instance of the GlobalConfigEntrySortableCollection class.</summary>
        /// <param name="EntryCollection">A GlobalConfigPrimaryCollection object. The new instance will be filled with the members of that object.</param>
        internal GlobalConfigEntrySortableCollection(GlobalConfigPrimaryCollection EntryCollection)
        {
            // Stored before filling, because FillFromPrimaryCollection reads this field. Swapping
            // the two lines would leave the list empty.
            m_OrigCollection = EntryCollection;
            // Adds the collection's entries in index order, which is also the order RemoveSort
            // later restores.
            this.FillFromPrimaryCollection();
        }

        /// <summary>Gets a value indicating whether the list allows editing.</summary>
        /// <value>True.</value>
        public bool AllowEdit
        {
            // Binding clients may edit entries in place; the class neither tracks nor reports
            // those edits.
            get { return true; }
        }

        /// <summary>Gets a value indicating whether the list allows new members.</summary>
        /// <value>True.</value>
        public bool AllowNew
        {
            // Lets a binding client offer a new row, which it obtains through AddNew.
            get { return true; }
        }

        /// <summary>Gets a value indicating whether a member can be removed from the list.</summary>
        /// <value>True.</value>
        public bool AllowRemove
        {
            // Removal goes through List's own Remove and RemoveAt, which raise no ListChanged
            // here.
            get { return true; }
        }

        /// <summary>Gets a value indicating whether the list is sorted.</summary>
        /// <value>True.</value>
        public bool IsSorted
        {
            // Returns true even before any ApplySort call, while SortProperty is still null.
            get { return true; }
        }

        /// <summary>Gets the sort direction.</summary>
        /// <value>A System.ComponentModel.ListSortDirection object.</value>
        public ListSortDirection SortDirection
        {
            // Meaningful only while SortProperty is non-null. RemoveSort leaves the last direction
            // in place.
            get { return m_SortDirection; }
        }

        /// <summary>Gets the sort property.</summary>
        /// <value>A System.ComponentModel.PropertyDescriptor object.</value>
        public PropertyDescriptor SortProperty
        {
            // Null until the first ApplySort, and null again after RemoveSort.
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>Gets a value indicating whether the list supports change notification.</summary>
        /// <value>False.</value>
        public bool SupportsChangeNotification
        {
            // False even though ListChanged exists. The event fires only as a Reset after
            // ApplySort or RemoveSort, never for Add, Remove or item edits.
            get { return false; }
        }

        /// <summary>Gets a value indicating whether the list supports searching.</summary>
        /// <value>False.</value>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>Gets a value indicating whether the list supports sorting.</summary>
        /// <value>True.</value>
        public bool SupportsSorting
        {
            // Tells binding clients they may call ApplySort and RemoveSort, which work through the
            // property-name matching in the private ApplySort.
            get { return true; }
        }

        /// <summary>Fills this instance with the members of the collection that was passed in the constructor.</summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first makes this a full rebuild. Entries added with Add or AddNew that are
            // not in the primary collection are dropped, and entries removed from this list come
            // back.
            this.Clear();

            // With no primary collection, the rebuild ends with an empty list.
            if (m_OrigCollection == null)
            {
                return;
            }

            // The primary collection's index order is the unsorted order. With source entries A,
            // B, C at indexes 0, 1, 2, the list becomes A, B, C whatever an earlier sort did.
            for (int index = 0; index < m_OrigCollection.Count; index++)
            {
                // Uses List.Add, so no ListChanged is raised here; RemoveSort raises the Reset
                // itself afterwards.
                this.Add(m_OrigCollection[index]);
            }
        }

        /// <summary>Sorts the members by the specified attribute in ascending order.</summary>
        /// <param name="sorting">Determines the ordering to be applied.</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Stays null if sorting is not a defined SortableAttributes value, because the switch
            // has no default. List.Sort with a null comparer then uses
            // Comparer<GlobalConfigEntry>.Default instead of an attribute comparer.
            IComparer<GlobalConfigEntry> comparer = null;

            // Each case maps one member to the comparer of the same name. A new sortable attribute
            // needs a member, a comparer class and a case here; otherwise ApplySort may match the
            // name and still fall back to the default comparer.
            switch (sorting)
            {
                case SortableAttributes.NumberRangeStart:
                    comparer = new NumberRangeStartComparer();
                    break;
                case SortableAttributes.NumberRangeEnd:
                    comparer = new NumberRangeEndComparer();
                    break;
                case SortableAttributes.DefaultVoiceMailFile:
                    comparer = new DefaultVoiceMailFileComparer();
                    break;
                case SortableAttributes.DefaultRedialListLen:
                    comparer = new DefaultRedialListLenComparer();
                    break;
                case SortableAttributes.DefaultPhoneCallListLen:
                    comparer = new DefaultPhoneCallListLenComparer();
                    break;
                case SortableAttributes.MailServer:
                    comparer = new MailServerComparer();
                    break;
                case SortableAttributes.SMTPUser:
                    comparer = new SMTPUserComparer();
                    break;
                case SortableAttributes.UseSMTPAuthentication:
                    comparer = new UseSMTPAuthenticationComparer();
                    break;
                case SortableAttributes.VoiceMailSenderAddress:
                    comparer = new VoiceMailSenderAddressComparer();
                    break;
                case SortableAttributes.HoldMusicFile:
                    comparer = new HoldMusicFileComparer();
                    break;
                case SortableAttributes.LogCDRMode:
                    comparer = new LogCDRModeComparer();
                    break;
                case SortableAttributes.DefaultSkinFileName:
                    comparer = new DefaultSkinFileNameComparer();
                    break;
                case SortableAttributes.FTPServerName:
                    comparer = new FTPServerNameComparer();
                    break;
                case SortableAttributes.FTPUserName:
                    comparer = new FTPUserNameComparer();
                    break;
                case SortableAttributes.FTPFirmwarePath:
                    comparer = new FTPFirmwarePathComparer();
                    break;
                case SortableAttributes.FirmwareUpdateEnabled:
                    comparer = new FirmwareUpdateEnabledComparer();
                    break;
                case SortableAttributes.ChargingUnitValue:
                    comparer = new ChargingUnitValueComparer();
                    break;
                case SortableAttributes.ChargingUnitCurrency:
                    comparer = new ChargingUnitCurrencyComparer();
                    break;
                case SortableAttributes.VoicemailRetrievalDefaultSSL:
                    comparer = new VoicemailRetrievalDefaultSSLComparer();
                    break;
                case SortableAttributes.HoldmusicVolume:
                    comparer = new HoldmusicVolumeComparer();
                    break;
                case SortableAttributes.SIPAuthMode:
                    comparer = new SIPAuthModeComparer();
                    break;
                case SortableAttributes.LoginDeviceType:
                    comparer = new LoginDeviceTypeComparer();
                    break;
                case SortableAttributes.HiddenCDRNumberDigits:
                    comparer = new HiddenCDRNumberDigitsComparer();
                    break;
                case SortableAttributes.EntryID:
                    comparer = new EntryIDComparer();
                    break;
                case SortableAttributes.SmtpWithTls:
                    comparer = new SmtpWithTlsComparer();
                    break;
                case SortableAttributes.SmtpPort:
                    comparer = new SmtpPortComparer();
                    break;
                case SortableAttributes.RecDirections:
                    comparer = new RecDirectionsComparer();
                    break;
                case SortableAttributes.RecAutoNumbers:
                    comparer = new RecAutoNumbersComparer();
                    break;
                case SortableAttributes.RecAll:
                    comparer = new RecAllComparer();
                    break;
                case SortableAttributes.RecDTMFOff:
                    comparer = new RecDTMFOffComparer();
                    break;
                case SortableAttributes.RecDTMFOn:
                    comparer = new RecDTMFOnComparer();
                    break;
                case SortableAttributes.RecCodec:
                    comparer = new RecCodecComparer();
                    break;
                case SortableAttributes.RecFolder:
                    comparer = new RecFolderComparer();
                    break;
                case SortableAttributes.RecEnabled:
                    comparer = new RecEnabledComparer();
                    break;
                case SortableAttributes.DefaultSIPRealm:
                    comparer = new DefaultSIPRealmComparer();
                    break;
                case SortableAttributes.VoiceMailRecCodec:
                    comparer = new VoiceMailRecCodecComparer();
                    break;
                case SortableAttributes.DefaultConversationRecordingPath:
                    comparer = new DefaultConversationRecordingPathComparer();
                    break;
                case SortableAttributes.StunServer:
                    comparer = new StunServerComparer();
                    break;
                case SortableAttributes.StunServerPort:
                    comparer = new StunServerPortComparer();
                    break;
                case SortableAttributes.TransparentCodecModeDisabled:
                    comparer = new TransparentCodecModeDisabledComparer();
                    break;
                case SortableAttributes.Default_CodecG711:
                    comparer = new Default_CodecG711Comparer();
                    break;
                case SortableAttributes.Default_CodecG711_A_law:
                    comparer = new Default_CodecG711_A_lawComparer();
                    break;
                case SortableAttributes.Default_CodecG722:
                    comparer = new Default_CodecG722Comparer();
                    break;
                case SortableAttributes.Default_CodecG729:
                    comparer = new Default_CodecG729Comparer();
                    break;
                case SortableAttributes.Default_CodecT38:
                    comparer = new Default_CodecT38Comparer();
                    break;
                case SortableAttributes.Default_CodecTransparentMode:
                    comparer = new Default_CodecTransparentModeComparer();
                    break;
                case SortableAttributes.DefaultPasswordPolicyEnabled:
                    comparer = new DefaultPasswordPolicyEnabledComparer();
                    break;
                case SortableAttributes.DefaultInitialPasswordExpiration:
                    comparer = new DefaultInitialPasswordExpirationComparer();
                    break;
                case SortableAttributes.MaxFailedLoginAttempts:
                    comparer = new MaxFailedLoginAttemptsComparer();
                    break;
                case SortableAttributes.TenantID:
                    comparer = new TenantIDComparer();
                    break;
                case SortableAttributes.LastCDRFileId:
                    comparer = new LastCDRFileIdComparer();
                    break;
            }

            // Calls List<GlobalConfigEntry>.Sort(IComparer), an in-place unstable sort. It orders
            // ascending with null-flagged entries first and raises no ListChanged, so bound
            // controls learn of it only through ApplySort.
            this.Sort(comparer);
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through an IBindingList
        /// reference, as data-binding infrastructure does.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>Raises the ListChanged event.</summary>
        /// <param name="ev">A ListChangedEventArgs object that contains the event data.</param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Skips raising when nobody has subscribed, so sorting a list with no bound controls
            // does no event work.
            if (onListChanged != null)
            {
                // The sender is this list; within this class both callers pass the shared Reset
                // arguments.
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Shared by both public sort entry points. With no key it rebuilds the unsorted order;
        /// otherwise it translates the descriptor into a SortableAttributes member and sorts by it.
        /// </summary>
        private void ApplySort()
        {
            // RemoveSort reaches here with a null key. The list is refilled from the primary
            // collection rather than sorted, which discards local additions.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Steps through the members by incrementing the enum value from first to last. This
            // relies on the members being contiguous and declared in this order.
            for (SortableAttributes sortEnumLoop = SortableAttributes.NumberRangeStart; sortEnumLoop <= SortableAttributes.LastCDRFileId; sortEnumLoop++)
            {
                // Case-sensitive ordinal match of the descriptor's Name against the member name:
                // EntryID selects SortableAttributes.EntryID. A descriptor named entryid, or any
                // property without a member, matches nothing and leaves the list as it was.
                if (m_SortPropertyDescriptor.Name.Equals(sortEnumLoop.ToString()))
                {
                    // Always sorts ascending first; the requested direction is applied afterwards
                    // by reversing.
                    this.Sort(sortEnumLoop);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // Reversing the ascending order gives descending and moves null-flagged
                        // entries from the front to the back. For example, ascending null, 3, 7
                        // becomes 7, 3, null.
                        this.Reverse();
                    }
                    // The first match ends the loop, since member names are unique.
                    break;
                }
            }
        }

        /// <summary>Not used</summary>
        /// <param name="property">Not used</param>
        /// <exception cref="System.NotImplementedException">Always.</exception>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>Adds a new element to the collection.</summary>
        /// <returns>A GlobalConfigEntry object.</returns>
        public object AddNew()
        {
            // The new entry is appended at the end even when the list is sorted. It lives only in
            // this list, not in the primary collection, so a later RemoveSort drops it.
            GlobalConfigEntry entry = new GlobalConfigEntry();
            // No ListChanged is raised for this addition.
            this.Add(entry);
            // Returned as object, as IBindingList requires, so a binding client can start editing
            // the new row.
            return entry;
        }

        /// <summary>Sorts the elements by the specified attribute in the specified order.</summary>
        /// <param name="property">Determines the attribute to serve as sorting key.</param>
        /// <param name="direction">The sorting order.</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Stored before sorting, because the private ApplySort reads these fields instead of
            // taking parameters.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            // A null property takes the refill path, which works like RemoveSort except that the
            // direction is still recorded.
            this.ApplySort();
            // Raised even when no member matched and nothing moved, so bound controls reload after
            // every sort request.
            this.OnListChanged(m_ResetEvent);
        }

        /// <summary>Not used</summary>
        /// <param name="property">Not used</param>
        /// <param name="key">Not used</param>
        /// <returns>Not used</returns>
        /// <exception cref="System.NotImplementedException">Always.</exception>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>Not used</summary>
        /// <param name="property">Not used</param>
        /// <exception cref="System.NotImplementedException">Always.</exception>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>Removes the ordering</summary>
        public void RemoveSort()
        {
            // Only the key is cleared; SortDirection keeps its last value.
            m_SortPropertyDescriptor = null;
            // Refills from the primary collection and restores its index order. For a list built
            // with the parameterless constructor, this empties it.
            this.ApplySort();
            // The Reset makes bound controls reload every row after the rebuild.
            this.OnListChanged(m_ResetEvent);
        }
    }
}
