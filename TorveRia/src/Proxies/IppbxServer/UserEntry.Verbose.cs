/*
 * Turns one user record into readable text by pairing each stored value with whether this object
 * has changed it. The values and their null flags come from the wrapped m_TUserEntry, while the
 * change flags are fields of UserEntry itself, so one dump shows both sides of the object at the
 * same call. Both sources are only read and never written. The method can therefore be called any
 * number of times, before or after other calls, without affecting later dumps or the record.
 */
namespace TorveRia.Proxies.IppbxServer
{
public partial class UserEntry : SObject, System.IDisposable
{
/// <summary>
/// Builds a text dump of every setting held in m_TUserEntry, two lines per setting and always in
/// the same fixed order. The first line is "&lt;Name&gt;: &lt;value&gt;" (the PIN masked), or "&lt;Name&gt;: DBNULL"
/// when that setting's null flag is set. The second is "Dirty: &lt;Name&gt;: True|False", taken
/// from the matching local change flag. Because the method is virtual, a derived class can replace
/// or extend the dump. Anything that parses this text relies on the order and on the exact labels.
/// </summary>
public virtual string Verbose() {
            // A single builder collects all the lines. The result is returned once, as one string,
            // after the last setting has been written.
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            // The null flag is checked before the value is touched, so a setting marked null is
            // never read and ToString is never called on it. This keeps a null string value from
            // throwing here. It also means a stale value behind a set null flag is never shown.
            if (this.m_TUserEntry.m_UserID_Is_Null)
                str.AppendLine( "UserID: DBNULL");
            else
                str.AppendLine( "UserID: " + this.m_TUserEntry.m_UserID.ToString() );
            // The dirty line is written whether or not the value was null, so every setting always
            // yields exactly two lines. For example, a UserID of 42 that was not changed prints
            // "UserID: 42" followed by "Dirty: UserID: False".
            str.AppendLine( "Dirty: " + "UserID: " + this.m_IsUserIDDirty.ToString() );

            if (this.m_TUserEntry.m_Name_Is_Null)
                str.AppendLine( "Name: DBNULL");
            else
                str.AppendLine( "Name: " + this.m_TUserEntry.m_Name.ToString() );
            // Each later setting repeats the same two-line pattern. A new setting added to the
            // record needs its own null check, value line and dirty line, or it will not appear in
            // the dump.
            str.AppendLine( "Dirty: " + "Name: " + this.m_IsNameDirty.ToString() );

            // The null flag and the dirty flag are read separately and never checked against each
            // other. Any mix can appear: "ACDEnabled: DBNULL" can be followed by "Dirty:
            // ACDEnabled: True", and a printed value can be followed by False.
            if (this.m_TUserEntry.m_ACDEnabled_Is_Null)
                str.AppendLine( "ACDEnabled: DBNULL");
            else
                str.AppendLine( "ACDEnabled: " + this.m_TUserEntry.m_ACDEnabled.ToString() );
            // The dirty label repeats the setting name after the "Dirty: " prefix. Renaming a
            // setting means changing the field names, the value label and this label together, or
            // the two lines of one setting no longer share a name.
            str.AppendLine( "Dirty: " + "ACDEnabled: " + this.m_IsACDEnabledDirty.ToString() );

            // Every label ends with a colon and one space before the value. Splitting a value line
            // at its first ": " gives the name and the text, and a value that itself contains ": "
            // still splits correctly at that first one.
            if (this.m_TUserEntry.m_DefaultFwd_Is_Null)
                str.AppendLine( "DefaultFwd: DBNULL");
            else
                str.AppendLine( "DefaultFwd: " + this.m_TUserEntry.m_DefaultFwd.ToString() );
            // AppendLine ends each line with Environment.NewLine. That is a carriage return plus
            // line feed on Windows and a bare line feed elsewhere, so code that splits the dump
            // should accept both.
            str.AppendLine( "Dirty: " + "DefaultFwd: " + this.m_IsDefaultFwdDirty.ToString() );

            // Every branch reads the record through m_TUserEntry. If that were a null reference,
            // the first check at UserID would already throw before any text was built, so it has
            // to be in place before Verbose is called.
            if (this.m_TUserEntry.m_SuppressOwnNumber_Is_Null)
                str.AppendLine( "SuppressOwnNumber: DBNULL");
            else
                str.AppendLine( "SuppressOwnNumber: " + this.m_TUserEntry.m_SuppressOwnNumber.ToString() );
            // When a change flag is a bool, its ToString yields "True" or "False" with a capital
            // first letter, which are the exact words the summary promises. A parser comparing
            // them case-sensitively must match that case.
            str.AppendLine( "Dirty: " + "SuppressOwnNumber: " + this.m_IsSuppressOwnNumberDirty.ToString() );

            // The dump order is simply the order of these blocks. Moving one block moves its two
            // lines and shifts the position of every setting after it by two lines.
            if (this.m_TUserEntry.m_DelRedialListOnExit_Is_Null)
                str.AppendLine( "DelRedialListOnExit: DBNULL");
            else
                str.AppendLine( "DelRedialListOnExit: " + this.m_TUserEntry.m_DelRedialListOnExit.ToString() );
            str.AppendLine( "Dirty: " + "DelRedialListOnExit: " + this.m_IsDelRedialListOnExitDirty.ToString() );

            if (this.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null)
                str.AppendLine( "DelPhoneCallListOnExit: DBNULL");
            else
                str.AppendLine( "DelPhoneCallListOnExit: " + this.m_TUserEntry.m_DelPhoneCallListOnExit.ToString() );
            str.AppendLine( "Dirty: " + "DelPhoneCallListOnExit: " + this.m_IsDelPhoneCallListOnExitDirty.ToString() );

            if (this.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null)
                str.AppendLine( "DelPhoneCBListOnExit: DBNULL");
            else
                str.AppendLine( "DelPhoneCBListOnExit: " + this.m_TUserEntry.m_DelPhoneCBListOnExit.ToString() );
            str.AppendLine( "Dirty: " + "DelPhoneCBListOnExit: " + this.m_IsDelPhoneCBListOnExitDirty.ToString() );

            if (this.m_TUserEntry.m_SecondCallEnabled_Is_Null)
                str.AppendLine( "SecondCallEnabled: DBNULL");
            else
                str.AppendLine( "SecondCallEnabled: " + this.m_TUserEntry.m_SecondCallEnabled.ToString() );
            str.AppendLine( "Dirty: " + "SecondCallEnabled: " + this.m_IsSecondCallEnabledDirty.ToString() );

            if (this.m_TUserEntry.m_FwdSecCall_Is_Null)
                str.AppendLine( "FwdSecCall: DBNULL");
            else
                str.AppendLine( "FwdSecCall: " + this.m_TUserEntry.m_FwdSecCall.ToString() );
            str.AppendLine( "Dirty: " + "FwdSecCall: " + this.m_IsFwdSecCallDirty.ToString() );

            if (this.m_TUserEntry.m_EnablePhoneCallList_Is_Null)
                str.AppendLine( "EnablePhoneCallList: DBNULL");
            else
                str.AppendLine( "EnablePhoneCallList: " + this.m_TUserEntry.m_EnablePhoneCallList.ToString() );
            str.AppendLine( "Dirty: " + "EnablePhoneCallList: " + this.m_IsEnablePhoneCallListDirty.ToString() );

            if (this.m_TUserEntry.m_RedialImmediately_Is_Null)
                str.AppendLine( "RedialImmediately: DBNULL");
            else
                str.AppendLine( "RedialImmediately: " + this.m_TUserEntry.m_RedialImmediately.ToString() );
            str.AppendLine( "Dirty: " + "RedialImmediately: " + this.m_IsRedialImmediatelyDirty.ToString() );

            if (this.m_TUserEntry.m_DisableLCRForNextCall_Is_Null)
                str.AppendLine( "DisableLCRForNextCall: DBNULL");
            else
                str.AppendLine( "DisableLCRForNextCall: " + this.m_TUserEntry.m_DisableLCRForNextCall.ToString() );
            str.AppendLine( "Dirty: " + "DisableLCRForNextCall: " + this.m_IsDisableLCRForNextCallDirty.ToString() );

            if (this.m_TUserEntry.m_DefaultFwdNum_Is_Null)
                str.AppendLine( "DefaultFwdNum: DBNULL");
            else
                str.AppendLine( "DefaultFwdNum: " + this.m_TUserEntry.m_DefaultFwdNum.ToString() );
            str.AppendLine( "Dirty: " + "DefaultFwdNum: " + this.m_IsDefaultFwdNumDirty.ToString() );

            // No default stands in for a missing limit. A null MaxRedialListLen reads DBNULL,
            // never 0 or another number, so only the null flag decides what this line shows.
            if (this.m_TUserEntry.m_MaxRedialListLen_Is_Null)
                str.AppendLine( "MaxRedialListLen: DBNULL");
            else
                str.AppendLine( "MaxRedialListLen: " + this.m_TUserEntry.m_MaxRedialListLen.ToString() );
            str.AppendLine( "Dirty: " + "MaxRedialListLen: " + this.m_IsMaxRedialListLenDirty.ToString() );

            if (this.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null)
                str.AppendLine( "MaxPhoneCallListLen: DBNULL");
            else
                str.AppendLine( "MaxPhoneCallListLen: " + this.m_TUserEntry.m_MaxPhoneCallListLen.ToString() );
            str.AppendLine( "Dirty: " + "MaxPhoneCallListLen: " + this.m_IsMaxPhoneCallListLenDirty.ToString() );

            // Text values are appended without trimming, quoting or escaping. Leading or trailing
            // spaces in a path survive in the dump exactly as held, and nothing marks where the
            // value ends except the line break.
            if (this.m_TUserEntry.m_ScriptPath_Is_Null)
                str.AppendLine( "ScriptPath: DBNULL");
            else
                str.AppendLine( "ScriptPath: " + this.m_TUserEntry.m_ScriptPath.ToString() );
            str.AppendLine( "Dirty: " + "ScriptPath: " + this.m_IsScriptPathDirty.ToString() );

            // A comment that contains a line break is written as is, so its value spreads over
            // more than one line. A reader counting two lines per setting can only do so when no
            // text value holds a line break.
            if (this.m_TUserEntry.m_Comment_Is_Null)
                str.AppendLine( "Comment: DBNULL");
            else
                str.AppendLine( "Comment: " + this.m_TUserEntry.m_Comment.ToString() );
            str.AppendLine( "Dirty: " + "Comment: " + this.m_IsCommentDirty.ToString() );

            // A reference value whose null flag is clear must not itself be null, because the
            // ToString call would throw NullReferenceException. The text is only returned at the
            // end, so such an exception reaches the caller and no partial dump is returned.
            if (this.m_TUserEntry.m_EMailAddr_Is_Null)
                str.AppendLine( "EMailAddr: DBNULL");
            else
                str.AppendLine( "EMailAddr: " + this.m_TUserEntry.m_EMailAddr.ToString() );
            str.AppendLine( "Dirty: " + "EMailAddr: " + this.m_IsEMailAddrDirty.ToString() );

            // DBNULL is a fixed word. A stored short name that happens to read DBNULL therefore
            // prints exactly the same line as a null one, and only the null flag, not the printed
            // text, tells the two apart.
            if (this.m_TUserEntry.m_ShortName_Is_Null)
                str.AppendLine( "ShortName: DBNULL");
            else
                str.AppendLine( "ShortName: " + this.m_TUserEntry.m_ShortName.ToString() );
            str.AppendLine( "Dirty: " + "ShortName: " + this.m_IsShortNameDirty.ToString() );

            if (this.m_TUserEntry.m_Locked_Is_Null)
                str.AppendLine( "Locked: DBNULL");
            else
                str.AppendLine( "Locked: " + this.m_TUserEntry.m_Locked.ToString() );
            str.AppendLine( "Dirty: " + "Locked: " + this.m_IsLockedDirty.ToString() );

            // This value is secret, so only a mask is printed whenever its null flag is
            // clear.
            if (this.m_TUserEntry.m_ObleRoPin_Is_Null)
                str.AppendLine( "ObleRoPin: DBNULL");
            else
                str.AppendLine( "ObleRoPin: ***" );
            // The change flag is still reported for the masked setting, so the dump shows that it
            // was edited without showing its value. The mask is the same three characters for any
            // stored value, so its length is not shown either, and m_ObleRoPin itself is never
            // read in this method.
            str.AppendLine( "Dirty: " + "ObleRoPin: " + this.m_IsObleRoPinDirty.ToString() );

            // AutoLogin is the 23rd setting, so it fills the 45th and 46th lines, directly after
            // the masked pair on the 43rd and 44th.
            if (this.m_TUserEntry.m_AutoLogin_Is_Null)
                str.AppendLine( "AutoLogin: DBNULL");
            else
                str.AppendLine( "AutoLogin: " + this.m_TUserEntry.m_AutoLogin.ToString() );
            str.AppendLine( "Dirty: " + "AutoLogin: " + this.m_IsAutoLoginDirty.ToString() );

            if (this.m_TUserEntry.m_AutoLoginPhone_Is_Null)
                str.AppendLine( "AutoLoginPhone: DBNULL");
            else
                str.AppendLine( "AutoLoginPhone: " + this.m_TUserEntry.m_AutoLoginPhone.ToString() );
            str.AppendLine( "Dirty: " + "AutoLoginPhone: " + this.m_IsAutoLoginPhoneDirty.ToString() );

            if (this.m_TUserEntry.m_AutoLoginEndpoint_Is_Null)
                str.AppendLine( "AutoLoginEndpoint: DBNULL");
            else
                str.AppendLine( "AutoLoginEndpoint: " + this.m_TUserEntry.m_AutoLoginEndpoint.ToString() );
            str.AppendLine( "Dirty: " + "AutoLoginEndpoint: " + this.m_IsAutoLoginEndpointDirty.ToString() );

            if (this.m_TUserEntry.m_FwdOnBusy_Is_Null)
                str.AppendLine( "FwdOnBusy: DBNULL");
            else
                str.AppendLine( "FwdOnBusy: " + this.m_TUserEntry.m_FwdOnBusy.ToString() );
            str.AppendLine( "Dirty: " + "FwdOnBusy: " + this.m_IsFwdOnBusyDirty.ToString() );

            if (this.m_TUserEntry.m_FwdOnNoAnswer_Is_Null)
                str.AppendLine( "FwdOnNoAnswer: DBNULL");
            else
                str.AppendLine( "FwdOnNoAnswer: " + this.m_TUserEntry.m_FwdOnNoAnswer.ToString() );
            str.AppendLine( "Dirty: " + "FwdOnNoAnswer: " + this.m_IsFwdOnNoAnswerDirty.ToString() );

            // Each setting is dumped on its own. Nothing here checks whether related settings such
            // as FwdOnBusy and FwdOnBusyNumber agree, so one can show a value while the other
            // reads DBNULL.
            if (this.m_TUserEntry.m_FwdOnBusyNumber_Is_Null)
                str.AppendLine( "FwdOnBusyNumber: DBNULL");
            else
                str.AppendLine( "FwdOnBusyNumber: " + this.m_TUserEntry.m_FwdOnBusyNumber.ToString() );
            str.AppendLine( "Dirty: " + "FwdOnBusyNumber: " + this.m_IsFwdOnBusyNumberDirty.ToString() );

            if (this.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null)
                str.AppendLine( "FwdOnNoAnswerNumber: DBNULL");
            else
                str.AppendLine( "FwdOnNoAnswerNumber: " + this.m_TUserEntry.m_FwdOnNoAnswerNumber.ToString() );
            str.AppendLine( "Dirty: " + "FwdOnNoAnswerNumber: " + this.m_IsFwdOnNoAnswerNumberDirty.ToString() );

            // The timeout is printed as a bare number with no unit. The dump alone does not say
            // what the number counts.
            if (this.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null)
                str.AppendLine( "FwdOnNoAnswerTimeout: DBNULL");
            else
                str.AppendLine( "FwdOnNoAnswerTimeout: " + this.m_TUserEntry.m_FwdOnNoAnswerTimeout.ToString() );
            str.AppendLine( "Dirty: " + "FwdOnNoAnswerTimeout: " + this.m_IsFwdOnNoAnswerTimeoutDirty.ToString() );

            if (this.m_TUserEntry.m_VoiceMailFile_Is_Null)
                str.AppendLine( "VoiceMailFile: DBNULL");
            else
                str.AppendLine( "VoiceMailFile: " + this.m_TUserEntry.m_VoiceMailFile.ToString() );
            str.AppendLine( "Dirty: " + "VoiceMailFile: " + this.m_IsVoiceMailFileDirty.ToString() );

            if (this.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null)
                str.AppendLine( "MaxVoiceMailRecLen: DBNULL");
            else
                str.AppendLine( "MaxVoiceMailRecLen: " + this.m_TUserEntry.m_MaxVoiceMailRecLen.ToString() );
            str.AppendLine( "Dirty: " + "MaxVoiceMailRecLen: " + this.m_IsMaxVoiceMailRecLenDirty.ToString() );

            // Text values are not shortened here, so a long alias yields one long line rather than
            // being cut or wrapped.
            if (this.m_TUserEntry.m_H323Alias_Is_Null)
                str.AppendLine( "H323Alias: DBNULL");
            else
                str.AppendLine( "H323Alias: " + this.m_TUserEntry.m_H323Alias.ToString() );
            str.AppendLine( "Dirty: " + "H323Alias: " + this.m_IsH323AliasDirty.ToString() );

            if (this.m_TUserEntry.m_H323LoginAllowed_Is_Null)
                str.AppendLine( "H323LoginAllowed: DBNULL");
            else
                str.AppendLine( "H323LoginAllowed: " + this.m_TUserEntry.m_H323LoginAllowed.ToString() );
            str.AppendLine( "Dirty: " + "H323LoginAllowed: " + this.m_IsH323LoginAllowedDirty.ToString() );

            // The method takes no lock while it reads. If another thread changes the record or the
            // change flags during the call, lines written earlier and later can reflect different
            // moments.
            if (this.m_TUserEntry.m_CurrentUserSituation_Is_Null)
                str.AppendLine( "CurrentUserSituation: DBNULL");
            else
                str.AppendLine( "CurrentUserSituation: " + this.m_TUserEntry.m_CurrentUserSituation.ToString() );
            str.AppendLine( "Dirty: " + "CurrentUserSituation: " + this.m_IsCurrentUserSituationDirty.ToString() );

            if (this.m_TUserEntry.m_NewVoicemail_Is_Null)
                str.AppendLine( "NewVoicemail: DBNULL");
            else
                str.AppendLine( "NewVoicemail: " + this.m_TUserEntry.m_NewVoicemail.ToString() );
            str.AppendLine( "Dirty: " + "NewVoicemail: " + this.m_IsNewVoicemailDirty.ToString() );

            // If this value is an enum, its ToString prints the member name, or plain digits for a
            // number that has no named member. Both forms can then appear on this line.
            if (this.m_TUserEntry.m_FaxType_Is_Null)
                str.AppendLine( "FaxType: DBNULL");
            else
                str.AppendLine( "FaxType: " + this.m_TUserEntry.m_FaxType.ToString() );
            str.AppendLine( "Dirty: " + "FaxType: " + this.m_IsFaxTypeDirty.ToString() );

            if (this.m_TUserEntry.m_ExchangeMailbox_Is_Null)
                str.AppendLine( "ExchangeMailbox: DBNULL");
            else
                str.AppendLine( "ExchangeMailbox: " + this.m_TUserEntry.m_ExchangeMailbox.ToString() );
            str.AppendLine( "Dirty: " + "ExchangeMailbox: " + this.m_IsExchangeMailboxDirty.ToString() );

            if (this.m_TUserEntry.m_ExchangeMailboxID_Is_Null)
                str.AppendLine( "ExchangeMailboxID: DBNULL");
            else
                str.AppendLine( "ExchangeMailboxID: " + this.m_TUserEntry.m_ExchangeMailboxID.ToString() );
            str.AppendLine( "Dirty: " + "ExchangeMailboxID: " + this.m_IsExchangeMailboxIDDirty.ToString() );

            // The value is written with its own parameterless ToString, so its text form follows
            // that type's default formatting.
            if (this.m_TUserEntry.m_LastFailedPINAuth_Is_Null)
                str.AppendLine( "LastFailedPINAuth: DBNULL");
            else
                str.AppendLine( "LastFailedPINAuth: " + this.m_TUserEntry.m_LastFailedPINAuth.ToString() );
            str.AppendLine( "Dirty: " + "LastFailedPINAuth: " + this.m_IsLastFailedPINAuthDirty.ToString() );

            // A count of 3 that was just changed prints "NumFailedPINAuth: 3" and then "Dirty:
            // NumFailedPINAuth: True". The True only says that the local flag is set, not what the
            // number was before.
            if (this.m_TUserEntry.m_NumFailedPINAuth_Is_Null)
                str.AppendLine( "NumFailedPINAuth: DBNULL");
            else
                str.AppendLine( "NumFailedPINAuth: " + this.m_TUserEntry.m_NumFailedPINAuth.ToString() );
            str.AppendLine( "Dirty: " + "NumFailedPINAuth: " + this.m_IsNumFailedPINAuthDirty.ToString() );

            if (this.m_TUserEntry.m_CodecG711_Is_Null)
                str.AppendLine( "CodecG711: DBNULL");
            else
                str.AppendLine( "CodecG711: " + this.m_TUserEntry.m_CodecG711.ToString() );
            str.AppendLine( "Dirty: " + "CodecG711: " + this.m_IsCodecG711Dirty.ToString() );

            if (this.m_TUserEntry.m_CodecT38_Is_Null)
                str.AppendLine( "CodecT38: DBNULL");
            else
                str.AppendLine( "CodecT38: " + this.m_TUserEntry.m_CodecT38.ToString() );
            str.AppendLine( "Dirty: " + "CodecT38: " + this.m_IsCodecT38Dirty.ToString() );

            // If LoginTime's type formats by the current culture, as the framework's date and
            // number types do with a parameterless ToString, the same value can print differently
            // on machines with different settings.
            if (this.m_TUserEntry.m_LoginTime_Is_Null)
                str.AppendLine( "LoginTime: DBNULL");
            else
                str.AppendLine( "LoginTime: " + this.m_TUserEntry.m_LoginTime.ToString() );
            str.AppendLine( "Dirty: " + "LoginTime: " + this.m_IsLoginTimeDirty.ToString() );

            // The order follows the code, not the topic. LoginTime sits between two codec
            // settings, so code that groups lines by name prefix must not expect related settings
            // to be next to each other.
            if (this.m_TUserEntry.m_CodecG729_Is_Null)
                str.AppendLine( "CodecG729: DBNULL");
            else
                str.AppendLine( "CodecG729: " + this.m_TUserEntry.m_CodecG729.ToString() );
            str.AppendLine( "Dirty: " + "CodecG729: " + this.m_IsCodecG729Dirty.ToString() );

            if (this.m_TUserEntry.m_ConferenceUser_Is_Null)
                str.AppendLine( "ConferenceUser: DBNULL");
            else
                str.AppendLine( "ConferenceUser: " + this.m_TUserEntry.m_ConferenceUser.ToString() );
            str.AppendLine( "Dirty: " + "ConferenceUser: " + this.m_IsConferenceUserDirty.ToString() );

            if (this.m_TUserEntry.m_RecordingCodec_Is_Null)
                str.AppendLine( "RecordingCodec: DBNULL");
            else
                str.AppendLine( "RecordingCodec: " + this.m_TUserEntry.m_RecordingCodec.ToString() );
            str.AppendLine( "Dirty: " + "RecordingCodec: " + this.m_IsRecordingCodecDirty.ToString() );

            if (this.m_TUserEntry.m_SIPLoginAllowed_Is_Null)
                str.AppendLine( "SIPLoginAllowed: DBNULL");
            else
                str.AppendLine( "SIPLoginAllowed: " + this.m_TUserEntry.m_SIPLoginAllowed.ToString() );
            str.AppendLine( "Dirty: " + "SIPLoginAllowed: " + this.m_IsSIPLoginAllowedDirty.ToString() );

            if (this.m_TUserEntry.m_SIPAuthMode_Is_Null)
                str.AppendLine( "SIPAuthMode: DBNULL");
            else
                str.AppendLine( "SIPAuthMode: " + this.m_TUserEntry.m_SIPAuthMode.ToString() );
            str.AppendLine( "Dirty: " + "SIPAuthMode: " + this.m_IsSIPAuthModeDirty.ToString() );

            if (this.m_TUserEntry.m_LoginDeviceType_Is_Null)
                str.AppendLine( "LoginDeviceType: DBNULL");
            else
                str.AppendLine( "LoginDeviceType: " + this.m_TUserEntry.m_LoginDeviceType.ToString() );
            str.AppendLine( "Dirty: " + "LoginDeviceType: " + this.m_IsLoginDeviceTypeDirty.ToString() );

            // Identifiers are printed as stored. Nothing here resolves them to the items they
            // refer to, so the dump needs no other object and makes no further calls.
            if (this.m_TUserEntry.m_ProfileID_Is_Null)
                str.AppendLine( "ProfileID: DBNULL");
            else
                str.AppendLine( "ProfileID: " + this.m_TUserEntry.m_ProfileID.ToString() );
            str.AppendLine( "Dirty: " + "ProfileID: " + this.m_IsProfileIDDirty.ToString() );

            if (this.m_TUserEntry.m_LocationID_Is_Null)
                str.AppendLine( "LocationID: DBNULL");
            else
                str.AppendLine( "LocationID: " + this.m_TUserEntry.m_LocationID.ToString() );
            str.AppendLine( "Dirty: " + "LocationID: " + this.m_IsLocationIDDirty.ToString() );

            if (this.m_TUserEntry.m_FeatureProfileID_Is_Null)
                str.AppendLine( "FeatureProfileID: DBNULL");
            else
                str.AppendLine( "FeatureProfileID: " + this.m_TUserEntry.m_FeatureProfileID.ToString() );
            str.AppendLine( "Dirty: " + "FeatureProfileID: " + this.m_IsFeatureProfileIDDirty.ToString() );

            if (this.m_TUserEntry.m_WindowsLoginAllowed_Is_Null)
                str.AppendLine( "WindowsLoginAllowed: DBNULL");
            else
                str.AppendLine( "WindowsLoginAllowed: " + this.m_TUserEntry.m_WindowsLoginAllowed.ToString() );
            str.AppendLine( "Dirty: " + "WindowsLoginAllowed: " + this.m_IsWindowsLoginAllowedDirty.ToString() );

            if (this.m_TUserEntry.m_AdminProfileID_Is_Null)
                str.AppendLine( "AdminProfileID: DBNULL");
            else
                str.AppendLine( "AdminProfileID: " + this.m_TUserEntry.m_AdminProfileID.ToString() );
            str.AppendLine( "Dirty: " + "AdminProfileID: " + this.m_IsAdminProfileIDDirty.ToString() );

            if (this.m_TUserEntry.m_RIEnabled_Is_Null)
                str.AppendLine( "RIEnabled: DBNULL");
            else
                str.AppendLine( "RIEnabled: " + this.m_TUserEntry.m_RIEnabled.ToString() );
            str.AppendLine( "Dirty: " + "RIEnabled: " + this.m_IsRIEnabledDirty.ToString() );

            if (this.m_TUserEntry.m_RIUsePIN_Is_Null)
                str.AppendLine( "RIUsePIN: DBNULL");
            else
                str.AppendLine( "RIUsePIN: " + this.m_TUserEntry.m_RIUsePIN.ToString() );
            str.AppendLine( "Dirty: " + "RIUsePIN: " + this.m_IsRIUsePINDirty.ToString() );

            if (this.m_TUserEntry.m_RIPIN_Is_Null)
                str.AppendLine( "RIPIN: DBNULL");
            else
                str.AppendLine( "RIPIN: " + this.m_TUserEntry.m_RIPIN.ToString() );
            str.AppendLine( "Dirty: " + "RIPIN: " + this.m_IsRIPINDirty.ToString() );

            if (this.m_TUserEntry.m_EnableParallelCalls_Is_Null)
                str.AppendLine( "EnableParallelCalls: DBNULL");
            else
                str.AppendLine( "EnableParallelCalls: " + this.m_TUserEntry.m_EnableParallelCalls.ToString() );
            str.AppendLine( "Dirty: " + "EnableParallelCalls: " + this.m_IsEnableParallelCallsDirty.ToString() );

            if (this.m_TUserEntry.m_MobileExtensionEnabled_Is_Null)
                str.AppendLine( "MobileExtensionEnabled: DBNULL");
            else
                str.AppendLine( "MobileExtensionEnabled: " + this.m_TUserEntry.m_MobileExtensionEnabled.ToString() );
            str.AppendLine( "Dirty: " + "MobileExtensionEnabled: " + this.m_IsMobileExtensionEnabledDirty.ToString() );

            if (this.m_TUserEntry.m_NumberMobilePhone_Is_Null)
                str.AppendLine( "NumberMobilePhone: DBNULL");
            else
                str.AppendLine( "NumberMobilePhone: " + this.m_TUserEntry.m_NumberMobilePhone.ToString() );
            str.AppendLine( "Dirty: " + "NumberMobilePhone: " + this.m_IsNumberMobilePhoneDirty.ToString() );

            if (this.m_TUserEntry.m_LoginID_Is_Null)
                str.AppendLine( "LoginID: DBNULL");
            else
                str.AppendLine( "LoginID: " + this.m_TUserEntry.m_LoginID.ToString() );
            str.AppendLine( "Dirty: " + "LoginID: " + this.m_IsLoginIDDirty.ToString() );

            if (this.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null)
                str.AppendLine( "IpPbxLoginAllowed: DBNULL");
            else
                str.AppendLine( "IpPbxLoginAllowed: " + this.m_TUserEntry.m_IpPbxLoginAllowed.ToString() );
            str.AppendLine( "Dirty: " + "IpPbxLoginAllowed: " + this.m_IsIpPbxLoginAllowedDirty.ToString() );

            // As with every setting but the PIN, the value is printed directly whenever its null flag is
            // clear.
            if (this.m_TUserEntry.m_PSK_D_Is_Null)
                str.AppendLine( "PSK_D: DBNULL");
            else
                str.AppendLine( "PSK_D: " + this.m_TUserEntry.m_PSK_D.ToString() );
            str.AppendLine( "Dirty: " + "PSK_D: " + this.m_IsPSK_DDirty.ToString() );

            if (this.m_TUserEntry.m_PSK_S_Is_Null)
                str.AppendLine( "PSK_S: DBNULL");
            else
                str.AppendLine( "PSK_S: " + this.m_TUserEntry.m_PSK_S.ToString() );
            str.AppendLine( "Dirty: " + "PSK_S: " + this.m_IsPSK_SDirty.ToString() );

            if (this.m_TUserEntry.m_CodecG722_Is_Null)
                str.AppendLine( "CodecG722: DBNULL");
            else
                str.AppendLine( "CodecG722: " + this.m_TUserEntry.m_CodecG722.ToString() );
            str.AppendLine( "Dirty: " + "CodecG722: " + this.m_IsCodecG722Dirty.ToString() );

            if (this.m_TUserEntry.m_MediaEncryptionType_Is_Null)
                str.AppendLine( "MediaEncryptionType: DBNULL");
            else
                str.AppendLine( "MediaEncryptionType: " + this.m_TUserEntry.m_MediaEncryptionType.ToString() );
            str.AppendLine( "Dirty: " + "MediaEncryptionType: " + this.m_IsMediaEncryptionTypeDirty.ToString() );

            if (this.m_TUserEntry.m_CodecTransparent_Is_Null)
                str.AppendLine( "CodecTransparent: DBNULL");
            else
                str.AppendLine( "CodecTransparent: " + this.m_TUserEntry.m_CodecTransparent.ToString() );
            str.AppendLine( "Dirty: " + "CodecTransparent: " + this.m_IsCodecTransparentDirty.ToString() );

            // The label text is written exactly as spelled in the field name, including its case
            // and underscores, so readers of the dump can match each label to its field.
            if (this.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
                str.AppendLine( "NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
            else
                str.AppendLine( "NoSupportOfInitialInvitesWithG711AndT38: " + this.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString() );
            str.AppendLine( "Dirty: " + "NoSupportOfInitialInvitesWithG711AndT38: " + this.m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty.ToString() );

            if (this.m_TUserEntry.m_SupportsFaxmethod3_Is_Null)
                str.AppendLine( "SupportsFaxmethod3: DBNULL");
            else
                str.AppendLine( "SupportsFaxmethod3: " + this.m_TUserEntry.m_SupportsFaxmethod3.ToString() );
            str.AppendLine( "Dirty: " + "SupportsFaxmethod3: " + this.m_IsSupportsFaxmethod3Dirty.ToString() );

            if (this.m_TUserEntry.m_CodecG711_A_law_Is_Null)
                str.AppendLine( "CodecG711_A_law: DBNULL");
            else
                str.AppendLine( "CodecG711_A_law: " + this.m_TUserEntry.m_CodecG711_A_law.ToString() );
            str.AppendLine( "Dirty: " + "CodecG711_A_law: " + this.m_IsCodecG711_A_lawDirty.ToString() );

            if (this.m_TUserEntry.m_CodecPreferenceMode_Is_Null)
                str.AppendLine( "CodecPreferenceMode: DBNULL");
            else
                str.AppendLine( "CodecPreferenceMode: " + this.m_TUserEntry.m_CodecPreferenceMode.ToString() );
            str.AppendLine( "Dirty: " + "CodecPreferenceMode: " + this.m_IsCodecPreferenceModeDirty.ToString() );

            // The codec settings above are dumped with their own values whatever this one holds.
            // The method applies no rule between them.
            if (this.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null)
                str.AppendLine( "UseServerDefaultCodecs: DBNULL");
            else
                str.AppendLine( "UseServerDefaultCodecs: " + this.m_TUserEntry.m_UseServerDefaultCodecs.ToString() );
            str.AppendLine( "Dirty: " + "UseServerDefaultCodecs: " + this.m_IsUseServerDefaultCodecsDirty.ToString() );

            if (this.m_TUserEntry.m_ControlledNumber_Is_Null)
                str.AppendLine( "ControlledNumber: DBNULL");
            else
                str.AppendLine( "ControlledNumber: " + this.m_TUserEntry.m_ControlledNumber.ToString() );
            str.AppendLine( "Dirty: " + "ControlledNumber: " + this.m_IsControlledNumberDirty.ToString() );

            if (this.m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null)
                str.AppendLine( "EnableDeliveryTo3pcc: DBNULL");
            else
                str.AppendLine( "EnableDeliveryTo3pcc: " + this.m_TUserEntry.m_EnableDeliveryTo3pcc.ToString() );
            str.AppendLine( "Dirty: " + "EnableDeliveryTo3pcc: " + this.m_IsEnableDeliveryTo3pccDirty.ToString() );

            if (this.m_TUserEntry.m_UseAsSystemPhone_Is_Null)
                str.AppendLine( "UseAsSystemPhone: DBNULL");
            else
                str.AppendLine( "UseAsSystemPhone: " + this.m_TUserEntry.m_UseAsSystemPhone.ToString() );
            str.AppendLine( "Dirty: " + "UseAsSystemPhone: " + this.m_IsUseAsSystemPhoneDirty.ToString() );

            if (this.m_TUserEntry.m_Use3pccAllowed_Is_Null)
                str.AppendLine( "Use3pccAllowed: DBNULL");
            else
                str.AppendLine( "Use3pccAllowed: " + this.m_TUserEntry.m_Use3pccAllowed.ToString() );
            str.AppendLine( "Dirty: " + "Use3pccAllowed: " + this.m_IsUse3pccAllowedDirty.ToString() );

            if (this.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null)
                str.AppendLine( "VoiceMessageQuotaHandling: DBNULL");
            else
                str.AppendLine( "VoiceMessageQuotaHandling: " + this.m_TUserEntry.m_VoiceMessageQuotaHandling.ToString() );
            str.AppendLine( "Dirty: " + "VoiceMessageQuotaHandling: " + this.m_IsVoiceMessageQuotaHandlingDirty.ToString() );

            // ControlledDeviceId, ControlledDeviceName and ControlledDeviceType each have their
            // own null flag, so one dump can show the three partly filled and partly DBNULL.
            if (this.m_TUserEntry.m_ControlledDeviceId_Is_Null)
                str.AppendLine( "ControlledDeviceId: DBNULL");
            else
                str.AppendLine( "ControlledDeviceId: " + this.m_TUserEntry.m_ControlledDeviceId.ToString() );
            str.AppendLine( "Dirty: " + "ControlledDeviceId: " + this.m_IsControlledDeviceIdDirty.ToString() );

            if (this.m_TUserEntry.m_ControlledDeviceName_Is_Null)
                str.AppendLine( "ControlledDeviceName: DBNULL");
            else
                str.AppendLine( "ControlledDeviceName: " + this.m_TUserEntry.m_ControlledDeviceName.ToString() );
            str.AppendLine( "Dirty: " + "ControlledDeviceName: " + this.m_IsControlledDeviceNameDirty.ToString() );

            if (this.m_TUserEntry.m_ControlledDeviceType_Is_Null)
                str.AppendLine( "ControlledDeviceType: DBNULL");
            else
                str.AppendLine( "ControlledDeviceType: " + this.m_TUserEntry.m_ControlledDeviceType.ToString() );
            str.AppendLine( "Dirty: " + "ControlledDeviceType: " + this.m_IsControlledDeviceTypeDirty.ToString() );

            // "Login: " is a separate label from "LoginID: ", "LoginTime: " and "LoginDeviceType:
            // ". A match on the prefix "Login" would catch all four, so a reader should compare
            // the whole name up to the colon.
            if (this.m_TUserEntry.m_Login_Is_Null)
                str.AppendLine( "Login: DBNULL");
            else
                str.AppendLine( "Login: " + this.m_TUserEntry.m_Login.ToString() );
            str.AppendLine( "Dirty: " + "Login: " + this.m_IsLoginDirty.ToString() );

            if (this.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null)
                str.AppendLine( "VoiceTranscriptionEnabled: DBNULL");
            else
                str.AppendLine( "VoiceTranscriptionEnabled: " + this.m_TUserEntry.m_VoiceTranscriptionEnabled.ToString() );
            // VoiceTranscriptionEnabled is the 83rd and last setting. When no text value holds a
            // line break, the dump therefore has exactly 166 lines, and this dirty line is the
            // last of them.
            str.AppendLine( "Dirty: " + "VoiceTranscriptionEnabled: " + this.m_IsVoiceTranscriptionEnabledDirty.ToString() );


            // The text ends with the line break added after the last dirty line. When the record
            // holds no values at all, the output is still complete, with every value line reading
            // DBNULL.
            return str.ToString();
        }
}
}
