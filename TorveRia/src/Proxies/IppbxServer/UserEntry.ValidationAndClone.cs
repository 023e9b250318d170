/*
 * Checks, describes and copies the field data of a user entry, whose values are kept in the nested
 * m_TUserEntry record as pairs of a value and an _Is_Null flag. ValidateNotNullMembers reads only
 * the flags of a fixed set of fields and throws SConfigDataException at the first one marked null.
 * ToString picks the user ID or, when that is marked null, SObjectID. Clone builds a fresh
 * UserEntry, copies every flag and value pair of m_TUserEntry into it, and then fills its four
 * entry collections from this instance's collections through CopyFrom. None of these methods
 * changes the source object, and Clone does not validate the copy, so callers that need a complete
 * entry must call ValidateNotNullMembers themselves.
 */
using System;

using TorroTia;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.IppbxServer {

//------------------------------------------------------------------------------

public partial class UserEntry : SObject, IDisposable
{
    // ---------- public section
    #region Public

    // Public methods 
    public virtual void ValidateNotNullMembers ()
    {
        // Each check reads only the _Is_Null flag, never the value beside it, so a field counts as
        // present whenever its flag is false, whatever the value holds. The checks run in this
        // fixed order and the method leaves at the first throw. For example, if both Name and
        // Locked are marked null, the exception names only "Name", and Locked is reported only
        // once Name is set and the method is called again.
        if (m_TUserEntry.m_Name_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "Name");

        // The second argument of every exception is the bare field name without the m_ prefix and
        // the _Is_Null suffix. Whatever turns the exception into a message sees only this text, so
        // it must stay in step with the field it reports.
        if (m_TUserEntry.m_Locked_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "Locked");

        if (m_TUserEntry.m_AutoLogin_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "AutoLogin");

        if (m_TUserEntry.m_H323LoginAllowed_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "H323LoginAllowed");

        if (m_TUserEntry.m_NewVoicemail_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "NewVoicemail");

        if (m_TUserEntry.m_FaxType_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "FaxType");

        if (m_TUserEntry.m_CodecG711_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecG711");

        if (m_TUserEntry.m_CodecT38_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecT38");

        if (m_TUserEntry.m_CodecG729_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecG729");

        if (m_TUserEntry.m_ConferenceUser_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "ConferenceUser");

        if (m_TUserEntry.m_SIPLoginAllowed_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "SIPLoginAllowed");

        // Only some fields are required here. Fields such as UserID, Comment, EMailAddr and
        // ACDEnabled are never checked and may stay null after validation passes.
        if (m_TUserEntry.m_SIPAuthMode_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "SIPAuthMode");

        if (m_TUserEntry.m_LoginDeviceType_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "LoginDeviceType");

        // ProfileID, LocationID, FeatureProfileID and AdminProfileID are checked only for
        // presence. Whether the IDs they hold refer to existing records is not tested in this
        // method.
        if (m_TUserEntry.m_ProfileID_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "ProfileID");

        if (m_TUserEntry.m_LocationID_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "LocationID");

        if (m_TUserEntry.m_FeatureProfileID_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "FeatureProfileID");

        if (m_TUserEntry.m_WindowsLoginAllowed_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "WindowsLoginAllowed");

        if (m_TUserEntry.m_AdminProfileID_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "AdminProfileID");

        if (m_TUserEntry.m_MobileExtensionEnabled_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "MobileExtensionEnabled");

        if (m_TUserEntry.m_IpPbxLoginAllowed_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "IpPbxLoginAllowed");

        if (m_TUserEntry.m_CodecG722_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecG722");

        if (m_TUserEntry.m_MediaEncryptionType_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "MediaEncryptionType");

        if (m_TUserEntry.m_CodecTransparent_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecTransparent");

        if (m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "NoSupportOfInitialInvitesWithG711AndT38");

        // The remaining checks follow the same pattern with no blank lines between them. The order
        // still decides which missing field is reported first.
        if (m_TUserEntry.m_SupportsFaxmethod3_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "SupportsFaxmethod3");
        if (m_TUserEntry.m_CodecG711_A_law_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecG711_A_law");
        if (m_TUserEntry.m_CodecPreferenceMode_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "CodecPreferenceMode");
        if (m_TUserEntry.m_UseServerDefaultCodecs_Is_Null)
            throw new SConfigDataException(SMessageResources.NullValueException, "UseServerDefaultCodecs");

        // This is the last check. If every listed flag is false, the method returns without
        // changing anything, and the caller learns of success only because nothing was thrown.
        if (m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null)
          throw new SConfigDataException(SMessageResources.NullValueException, "VoiceTranscriptionEnabled");
    }

    /// <summary>
    /// The body is empty, so calling it leaves every field and null flag unchanged. A required
    /// field that is still marked null will then still fail ValidateNotNullMembers. Because the
    /// method is virtual, a derived class can supply its own defaults.
    /// </summary>
    public virtual void SetDefaultValues ()
    {
    }

    /// <summary>
    /// Yields a single identifier rather than a summary of the fields. A null Name or other null
    /// fields do not affect the result.
    /// </summary>
    public override string ToString()
    {
        // The result is built from an empty string plus exactly one piece, so it is never null. It
        // is only as empty as the chosen piece's own ToString output.
        string lsString = "";

        // When UserID is marked null, which is typical of an entry that has not yet received one,
        // SObjectID stands in. For example, with the flag false and m_UserID holding 42, the
        // result is "42". With the flag true, the result is SObjectID's text, whatever m_UserID
        // holds.
        if (m_TUserEntry.m_UserID_Is_Null)
            lsString += SObjectID.ToString();
        else
            lsString += m_TUserEntry.m_UserID.ToString();

        // Two entries can give the same text if one's UserID matches the other's SObjectID text.
        // This string therefore shows which entry it is, but does not compare entries safely.
        return lsString;
    }

    /// <summary>
    /// Returns a new object rather than this one, so changes to the copy's m_TUserEntry fields
    /// leave the source untouched. The copy is filled field by field in the order the fields are
    /// listed, and no validation or SetDefaultValues call is made on it.
    /// </summary>
    public virtual UserEntry Clone()
    {
        // The copy starts from the parameterless constructor. Anything that constructor sets is
        // then overwritten only for the fields assigned below. Clone assigns no SObjectID, so a
        // copy whose UserID is marked null prints its own SObjectID in ToString, not the source's.
        UserEntry lxReturn = new UserEntry();

        // Every field is copied as a flag and value pair, the flag first. Copying both keeps a
        // field that is marked null in the source marked null in the copy, even if its value slot
        // holds leftover data. A field added to m_TUserEntry must get both lines here, or the copy
        // keeps the constructor's state for it.
        lxReturn.m_TUserEntry.m_UserID_Is_Null = m_TUserEntry.m_UserID_Is_Null;
        // The user ID is copied too, so the clone carries the same identity as the source.
        // Anything that treats UserID as unique will see two entries with one ID until the caller
        // changes or clears it.
        lxReturn.m_TUserEntry.m_UserID = m_TUserEntry.m_UserID;
        lxReturn.m_TUserEntry.m_Name_Is_Null = m_TUserEntry.m_Name_Is_Null;
        lxReturn.m_TUserEntry.m_Name = m_TUserEntry.m_Name;
        lxReturn.m_TUserEntry.m_ACDEnabled_Is_Null = m_TUserEntry.m_ACDEnabled_Is_Null;
        lxReturn.m_TUserEntry.m_ACDEnabled = m_TUserEntry.m_ACDEnabled;
        lxReturn.m_TUserEntry.m_DefaultFwd_Is_Null = m_TUserEntry.m_DefaultFwd_Is_Null;
        lxReturn.m_TUserEntry.m_DefaultFwd = m_TUserEntry.m_DefaultFwd;
        lxReturn.m_TUserEntry.m_SuppressOwnNumber_Is_Null = m_TUserEntry.m_SuppressOwnNumber_Is_Null;
        lxReturn.m_TUserEntry.m_SuppressOwnNumber = m_TUserEntry.m_SuppressOwnNumber;
        lxReturn.m_TUserEntry.m_DelRedialListOnExit_Is_Null = m_TUserEntry.m_DelRedialListOnExit_Is_Null;
        lxReturn.m_TUserEntry.m_DelRedialListOnExit = m_TUserEntry.m_DelRedialListOnExit;
        lxReturn.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null;
        lxReturn.m_TUserEntry.m_DelPhoneCallListOnExit = m_TUserEntry.m_DelPhoneCallListOnExit;
        lxReturn.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null;
        lxReturn.m_TUserEntry.m_DelPhoneCBListOnExit = m_TUserEntry.m_DelPhoneCBListOnExit;
        lxReturn.m_TUserEntry.m_SecondCallEnabled_Is_Null = m_TUserEntry.m_SecondCallEnabled_Is_Null;
        lxReturn.m_TUserEntry.m_SecondCallEnabled = m_TUserEntry.m_SecondCallEnabled;
        lxReturn.m_TUserEntry.m_FwdSecCall_Is_Null = m_TUserEntry.m_FwdSecCall_Is_Null;
        lxReturn.m_TUserEntry.m_FwdSecCall = m_TUserEntry.m_FwdSecCall;
        lxReturn.m_TUserEntry.m_EnablePhoneCallList_Is_Null = m_TUserEntry.m_EnablePhoneCallList_Is_Null;
        lxReturn.m_TUserEntry.m_EnablePhoneCallList = m_TUserEntry.m_EnablePhoneCallList;
        lxReturn.m_TUserEntry.m_RedialImmediately_Is_Null = m_TUserEntry.m_RedialImmediately_Is_Null;
        lxReturn.m_TUserEntry.m_RedialImmediately = m_TUserEntry.m_RedialImmediately;
        lxReturn.m_TUserEntry.m_DisableLCRForNextCall_Is_Null = m_TUserEntry.m_DisableLCRForNextCall_Is_Null;
        lxReturn.m_TUserEntry.m_DisableLCRForNextCall = m_TUserEntry.m_DisableLCRForNextCall;
        lxReturn.m_TUserEntry.m_DefaultFwdNum_Is_Null = m_TUserEntry.m_DefaultFwdNum_Is_Null;
        lxReturn.m_TUserEntry.m_DefaultFwdNum = m_TUserEntry.m_DefaultFwdNum;
        lxReturn.m_TUserEntry.m_MaxRedialListLen_Is_Null = m_TUserEntry.m_MaxRedialListLen_Is_Null;
        lxReturn.m_TUserEntry.m_MaxRedialListLen = m_TUserEntry.m_MaxRedialListLen;
        lxReturn.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
        lxReturn.m_TUserEntry.m_MaxPhoneCallListLen = m_TUserEntry.m_MaxPhoneCallListLen;
        lxReturn.m_TUserEntry.m_ScriptPath_Is_Null = m_TUserEntry.m_ScriptPath_Is_Null;
        lxReturn.m_TUserEntry.m_ScriptPath = m_TUserEntry.m_ScriptPath;
        lxReturn.m_TUserEntry.m_Comment_Is_Null = m_TUserEntry.m_Comment_Is_Null;
        lxReturn.m_TUserEntry.m_Comment = m_TUserEntry.m_Comment;
        lxReturn.m_TUserEntry.m_EMailAddr_Is_Null = m_TUserEntry.m_EMailAddr_Is_Null;
        lxReturn.m_TUserEntry.m_EMailAddr = m_TUserEntry.m_EMailAddr;
        lxReturn.m_TUserEntry.m_ShortName_Is_Null = m_TUserEntry.m_ShortName_Is_Null;
        lxReturn.m_TUserEntry.m_ShortName = m_TUserEntry.m_ShortName;
        // Fields not checked by ValidateNotNullMembers, such as ShortName above, are still copied.
        // The copy therefore reproduces optional fields that are null or set, exactly as they
        // stand in the source.
        lxReturn.m_TUserEntry.m_Locked_Is_Null = m_TUserEntry.m_Locked_Is_Null;
        lxReturn.m_TUserEntry.m_Locked = m_TUserEntry.m_Locked;
        // The PIN and authentication fields are copied exactly like all the others, one plain
        // assignment each. The clone therefore holds the same values as the source for them.
        lxReturn.m_TUserEntry.m_ObleRoPin_Is_Null = m_TUserEntry.m_ObleRoPin_Is_Null;
        lxReturn.m_TUserEntry.m_ObleRoPin = m_TUserEntry.m_ObleRoPin;
        lxReturn.m_TUserEntry.m_AutoLogin_Is_Null = m_TUserEntry.m_AutoLogin_Is_Null;
        lxReturn.m_TUserEntry.m_AutoLogin = m_TUserEntry.m_AutoLogin;
        lxReturn.m_TUserEntry.m_AutoLoginPhone_Is_Null = m_TUserEntry.m_AutoLoginPhone_Is_Null;
        lxReturn.m_TUserEntry.m_AutoLoginPhone = m_TUserEntry.m_AutoLoginPhone;
        lxReturn.m_TUserEntry.m_AutoLoginEndpoint_Is_Null = m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
        lxReturn.m_TUserEntry.m_AutoLoginEndpoint = m_TUserEntry.m_AutoLoginEndpoint;
        lxReturn.m_TUserEntry.m_FwdOnBusy_Is_Null = m_TUserEntry.m_FwdOnBusy_Is_Null;
        lxReturn.m_TUserEntry.m_FwdOnBusy = m_TUserEntry.m_FwdOnBusy;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswer_Is_Null = m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswer = m_TUserEntry.m_FwdOnNoAnswer;
        lxReturn.m_TUserEntry.m_FwdOnBusyNumber_Is_Null = m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
        lxReturn.m_TUserEntry.m_FwdOnBusyNumber = m_TUserEntry.m_FwdOnBusyNumber;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswerNumber = m_TUserEntry.m_FwdOnNoAnswerNumber;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
        lxReturn.m_TUserEntry.m_FwdOnNoAnswerTimeout = m_TUserEntry.m_FwdOnNoAnswerTimeout;
        lxReturn.m_TUserEntry.m_VoiceMailFile_Is_Null = m_TUserEntry.m_VoiceMailFile_Is_Null;
        lxReturn.m_TUserEntry.m_VoiceMailFile = m_TUserEntry.m_VoiceMailFile;
        lxReturn.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
        lxReturn.m_TUserEntry.m_MaxVoiceMailRecLen = m_TUserEntry.m_MaxVoiceMailRecLen;
        lxReturn.m_TUserEntry.m_H323Alias_Is_Null = m_TUserEntry.m_H323Alias_Is_Null;
        lxReturn.m_TUserEntry.m_H323Alias = m_TUserEntry.m_H323Alias;
        lxReturn.m_TUserEntry.m_H323LoginAllowed_Is_Null = m_TUserEntry.m_H323LoginAllowed_Is_Null;
        lxReturn.m_TUserEntry.m_H323LoginAllowed = m_TUserEntry.m_H323LoginAllowed;
        lxReturn.m_TUserEntry.m_CurrentUserSituation_Is_Null = m_TUserEntry.m_CurrentUserSituation_Is_Null;
        lxReturn.m_TUserEntry.m_CurrentUserSituation = m_TUserEntry.m_CurrentUserSituation;
        lxReturn.m_TUserEntry.m_NewVoicemail_Is_Null = m_TUserEntry.m_NewVoicemail_Is_Null;
        lxReturn.m_TUserEntry.m_NewVoicemail = m_TUserEntry.m_NewVoicemail;
        lxReturn.m_TUserEntry.m_FaxType_Is_Null = m_TUserEntry.m_FaxType_Is_Null;
        lxReturn.m_TUserEntry.m_FaxType = m_TUserEntry.m_FaxType;
        lxReturn.m_TUserEntry.m_ExchangeMailbox_Is_Null = m_TUserEntry.m_ExchangeMailbox_Is_Null;
        lxReturn.m_TUserEntry.m_ExchangeMailbox = m_TUserEntry.m_ExchangeMailbox;
        lxReturn.m_TUserEntry.m_ExchangeMailboxID_Is_Null = m_TUserEntry.m_ExchangeMailboxID_Is_Null;
        lxReturn.m_TUserEntry.m_ExchangeMailboxID = m_TUserEntry.m_ExchangeMailboxID;
        // The failed-PIN counters and the last failure field are copied as they stand. The clone
        // starts with the same failure count rather than a fresh one.
        lxReturn.m_TUserEntry.m_LastFailedPINAuth_Is_Null = m_TUserEntry.m_LastFailedPINAuth_Is_Null;
        lxReturn.m_TUserEntry.m_LastFailedPINAuth = m_TUserEntry.m_LastFailedPINAuth;
        lxReturn.m_TUserEntry.m_NumFailedPINAuth_Is_Null = m_TUserEntry.m_NumFailedPINAuth_Is_Null;
        lxReturn.m_TUserEntry.m_NumFailedPINAuth = m_TUserEntry.m_NumFailedPINAuth;
        lxReturn.m_TUserEntry.m_CodecG711_Is_Null = m_TUserEntry.m_CodecG711_Is_Null;
        lxReturn.m_TUserEntry.m_CodecG711 = m_TUserEntry.m_CodecG711;
        lxReturn.m_TUserEntry.m_CodecT38_Is_Null = m_TUserEntry.m_CodecT38_Is_Null;
        lxReturn.m_TUserEntry.m_CodecT38 = m_TUserEntry.m_CodecT38;
        // LoginTime and Login are copied as stored values. The copy mirrors the source's recorded
        // login state rather than deriving it again.
        lxReturn.m_TUserEntry.m_LoginTime_Is_Null = m_TUserEntry.m_LoginTime_Is_Null;
        lxReturn.m_TUserEntry.m_LoginTime = m_TUserEntry.m_LoginTime;
        lxReturn.m_TUserEntry.m_CodecG729_Is_Null = m_TUserEntry.m_CodecG729_Is_Null;
        lxReturn.m_TUserEntry.m_CodecG729 = m_TUserEntry.m_CodecG729;
        lxReturn.m_TUserEntry.m_ConferenceUser_Is_Null = m_TUserEntry.m_ConferenceUser_Is_Null;
        lxReturn.m_TUserEntry.m_ConferenceUser = m_TUserEntry.m_ConferenceUser;
        lxReturn.m_TUserEntry.m_RecordingCodec_Is_Null = m_TUserEntry.m_RecordingCodec_Is_Null;
        lxReturn.m_TUserEntry.m_RecordingCodec = m_TUserEntry.m_RecordingCodec;
        lxReturn.m_TUserEntry.m_SIPLoginAllowed_Is_Null = m_TUserEntry.m_SIPLoginAllowed_Is_Null;
        lxReturn.m_TUserEntry.m_SIPLoginAllowed = m_TUserEntry.m_SIPLoginAllowed;
        lxReturn.m_TUserEntry.m_SIPAuthMode_Is_Null = m_TUserEntry.m_SIPAuthMode_Is_Null;
        lxReturn.m_TUserEntry.m_SIPAuthMode = m_TUserEntry.m_SIPAuthMode;
        lxReturn.m_TUserEntry.m_LoginDeviceType_Is_Null = m_TUserEntry.m_LoginDeviceType_Is_Null;
        lxReturn.m_TUserEntry.m_LoginDeviceType = m_TUserEntry.m_LoginDeviceType;
        lxReturn.m_TUserEntry.m_ProfileID_Is_Null = m_TUserEntry.m_ProfileID_Is_Null;
        lxReturn.m_TUserEntry.m_ProfileID = m_TUserEntry.m_ProfileID;
        lxReturn.m_TUserEntry.m_LocationID_Is_Null = m_TUserEntry.m_LocationID_Is_Null;
        lxReturn.m_TUserEntry.m_LocationID = m_TUserEntry.m_LocationID;
        lxReturn.m_TUserEntry.m_FeatureProfileID_Is_Null = m_TUserEntry.m_FeatureProfileID_Is_Null;
        lxReturn.m_TUserEntry.m_FeatureProfileID = m_TUserEntry.m_FeatureProfileID;
        lxReturn.m_TUserEntry.m_WindowsLoginAllowed_Is_Null = m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
        lxReturn.m_TUserEntry.m_WindowsLoginAllowed = m_TUserEntry.m_WindowsLoginAllowed;
        lxReturn.m_TUserEntry.m_AdminProfileID_Is_Null = m_TUserEntry.m_AdminProfileID_Is_Null;
        lxReturn.m_TUserEntry.m_AdminProfileID = m_TUserEntry.m_AdminProfileID;
        lxReturn.m_TUserEntry.m_RIEnabled_Is_Null = m_TUserEntry.m_RIEnabled_Is_Null;
        lxReturn.m_TUserEntry.m_RIEnabled = m_TUserEntry.m_RIEnabled;
        lxReturn.m_TUserEntry.m_RIUsePIN_Is_Null = m_TUserEntry.m_RIUsePIN_Is_Null;
        lxReturn.m_TUserEntry.m_RIUsePIN = m_TUserEntry.m_RIUsePIN;
        lxReturn.m_TUserEntry.m_RIPIN_Is_Null = m_TUserEntry.m_RIPIN_Is_Null;
        lxReturn.m_TUserEntry.m_RIPIN = m_TUserEntry.m_RIPIN;
        lxReturn.m_TUserEntry.m_EnableParallelCalls_Is_Null = m_TUserEntry.m_EnableParallelCalls_Is_Null;
        lxReturn.m_TUserEntry.m_EnableParallelCalls = m_TUserEntry.m_EnableParallelCalls;
        lxReturn.m_TUserEntry.m_MobileExtensionEnabled_Is_Null = m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
        lxReturn.m_TUserEntry.m_MobileExtensionEnabled = m_TUserEntry.m_MobileExtensionEnabled;
        lxReturn.m_TUserEntry.m_NumberMobilePhone_Is_Null = m_TUserEntry.m_NumberMobilePhone_Is_Null;
        lxReturn.m_TUserEntry.m_NumberMobilePhone = m_TUserEntry.m_NumberMobilePhone;
        lxReturn.m_TUserEntry.m_LoginID_Is_Null = m_TUserEntry.m_LoginID_Is_Null;
        lxReturn.m_TUserEntry.m_LoginID = m_TUserEntry.m_LoginID;
        lxReturn.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
        lxReturn.m_TUserEntry.m_IpPbxLoginAllowed = m_TUserEntry.m_IpPbxLoginAllowed;
        // PSK_D and PSK_S move over as plain assignments with their null flags, in the same way as
        // every other field.
        lxReturn.m_TUserEntry.m_PSK_D_Is_Null = m_TUserEntry.m_PSK_D_Is_Null;
        lxReturn.m_TUserEntry.m_PSK_D = m_TUserEntry.m_PSK_D;
        lxReturn.m_TUserEntry.m_PSK_S_Is_Null = m_TUserEntry.m_PSK_S_Is_Null;
        lxReturn.m_TUserEntry.m_PSK_S = m_TUserEntry.m_PSK_S;
        lxReturn.m_TUserEntry.m_CodecG722_Is_Null = m_TUserEntry.m_CodecG722_Is_Null;
        lxReturn.m_TUserEntry.m_CodecG722 = m_TUserEntry.m_CodecG722;
        lxReturn.m_TUserEntry.m_MediaEncryptionType_Is_Null = m_TUserEntry.m_MediaEncryptionType_Is_Null;
        lxReturn.m_TUserEntry.m_MediaEncryptionType = m_TUserEntry.m_MediaEncryptionType;
        lxReturn.m_TUserEntry.m_CodecTransparent_Is_Null = m_TUserEntry.m_CodecTransparent_Is_Null;
        lxReturn.m_TUserEntry.m_CodecTransparent = m_TUserEntry.m_CodecTransparent;
        lxReturn.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
        lxReturn.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
        lxReturn.m_TUserEntry.m_SupportsFaxmethod3_Is_Null = m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
        lxReturn.m_TUserEntry.m_SupportsFaxmethod3 = m_TUserEntry.m_SupportsFaxmethod3;
        lxReturn.m_TUserEntry.m_CodecG711_A_law_Is_Null = m_TUserEntry.m_CodecG711_A_law_Is_Null;
        lxReturn.m_TUserEntry.m_CodecG711_A_law = m_TUserEntry.m_CodecG711_A_law;
        lxReturn.m_TUserEntry.m_CodecPreferenceMode_Is_Null = m_TUserEntry.m_CodecPreferenceMode_Is_Null;
        lxReturn.m_TUserEntry.m_CodecPreferenceMode = m_TUserEntry.m_CodecPreferenceMode;
        lxReturn.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
        lxReturn.m_TUserEntry.m_UseServerDefaultCodecs = m_TUserEntry.m_UseServerDefaultCodecs;
        // The controlled-device and 3pcc fields are copied as independent pairs. No rule linking
        // them to each other is applied here, so the copy is exactly as consistent as the source.
        lxReturn.m_TUserEntry.m_ControlledNumber_Is_Null = m_TUserEntry.m_ControlledNumber_Is_Null;
        lxReturn.m_TUserEntry.m_ControlledNumber = m_TUserEntry.m_ControlledNumber;
        lxReturn.m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null = m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null;
        lxReturn.m_TUserEntry.m_EnableDeliveryTo3pcc = m_TUserEntry.m_EnableDeliveryTo3pcc;
        lxReturn.m_TUserEntry.m_UseAsSystemPhone_Is_Null = m_TUserEntry.m_UseAsSystemPhone_Is_Null;
        lxReturn.m_TUserEntry.m_UseAsSystemPhone = m_TUserEntry.m_UseAsSystemPhone;
        lxReturn.m_TUserEntry.m_Use3pccAllowed_Is_Null = m_TUserEntry.m_Use3pccAllowed_Is_Null;
        lxReturn.m_TUserEntry.m_Use3pccAllowed = m_TUserEntry.m_Use3pccAllowed;
        lxReturn.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
        lxReturn.m_TUserEntry.m_VoiceMessageQuotaHandling = m_TUserEntry.m_VoiceMessageQuotaHandling;
        lxReturn.m_TUserEntry.m_ControlledDeviceId_Is_Null = m_TUserEntry.m_ControlledDeviceId_Is_Null;
        lxReturn.m_TUserEntry.m_ControlledDeviceId = m_TUserEntry.m_ControlledDeviceId;
        lxReturn.m_TUserEntry.m_ControlledDeviceName_Is_Null = m_TUserEntry.m_ControlledDeviceName_Is_Null;
        lxReturn.m_TUserEntry.m_ControlledDeviceName = m_TUserEntry.m_ControlledDeviceName;
        lxReturn.m_TUserEntry.m_ControlledDeviceType_Is_Null = m_TUserEntry.m_ControlledDeviceType_Is_Null;
        lxReturn.m_TUserEntry.m_ControlledDeviceType = m_TUserEntry.m_ControlledDeviceType;
        lxReturn.m_TUserEntry.m_Login_Is_Null = m_TUserEntry.m_Login_Is_Null;
        lxReturn.m_TUserEntry.m_Login = m_TUserEntry.m_Login;
        // This is the last pair of m_TUserEntry. After it, every field listed in this method
        // matches the source, and the entry collections are handled next.
        lxReturn.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
        lxReturn.m_TUserEntry.m_VoiceTranscriptionEnabled = m_TUserEntry.m_VoiceTranscriptionEnabled;

        // The four entry collections are not replaced by reference. Each collection already
        // present on the new object is filled from the source's matching collection through
        // CopyFrom. What CopyFrom does with existing items or entry identities is decided inside
        // that method.
        lxReturn.InternalNumberEntryCollection.CopyFrom(this.InternalNumberEntryCollection);
        // ParallelCallEntryCollection is filled independently of the EnableParallelCalls flag
        // copied above. The flag and the list are therefore copied separately, with no check
        // between them.
        lxReturn.ParallelCallEntryCollection.CopyFrom (this.ParallelCallEntryCollection);
        lxReturn.EnabledCRMRuleEntryCollection.CopyFrom(this.EnabledCRMRuleEntryCollection);
        // These four are the only collections carried over. Any other state the object holds
        // outside m_TUserEntry and these collections is not copied by this method.
        lxReturn.MobileIdentificationNumberEntryCollection.CopyFrom(this.MobileIdentificationNumberEntryCollection);


        // The returned copy has not been validated. A source with a required field marked null
        // yields a clone that fails ValidateNotNullMembers for the same field.
        return lxReturn;
    }

    #endregion


}   //  end of class UserEntry


//------------------------------------------------------------------------------

}   //  end of namespace TorveRia.Proxies.IppbxServer
