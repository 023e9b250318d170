/*
 * Holds a snapshot of one phonebook user's presence, built from the service's user, status,
 * rich-status and site records plus a local avatar path. SetData merges those records and falls
 * back to defaults when the status or rich-status record is null; a second SetData overload copies
 * every field from another instance. Public getters expose the fields and turn nullable busy-state
 * times into SDateTime, with Has... flags to tell an absent time from MinValue. GetEntityInfoText
 * traces a summary and returns it cut to at most 79 characters. RichPresenceInfoList is a plain
 * list of these objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorroTia.Tracing;
using TorveRia.WSUserPhoneBook;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.UserPhoneBook
{
    public class RichPresenceInfo
    {
        /// <summary>
        /// Fields are internal, so code elsewhere in the assembly can change them directly. The
        /// parameterless constructor leaves them at CLR defaults, with null strings, until Clear or
        /// SetData runs.
        /// </summary>
        internal QualilifiedEntityID m_cUserID;
        internal PhonebookStatus m_eState;
        internal string m_strFreeText;
        internal string m_strFwdNumber;
        internal bool m_bFwdToNumber;
        internal bool m_bFwdToVoiceMail;
        internal string m_sServerName;
        internal QualilifiedEntityID m_ServerID;
        internal string m_strUserName;
        internal string m_strUserBitmapLocalPath;
        internal string m_strEMail;
        internal string m_strChatUserId;
        internal ShowAs m_eCurrentBusyState;
        /// <summary>
        /// Null means no end time; the public getters map null to SDateTime.MinValue.
        /// </summary>
        internal DateTime? m_dCurrentBusyStateTill;
        internal ShowAs? m_eNextBusyState;
        internal DateTime? m_dNextBusyStateTill;

        public RichPresenceInfo()
        { }

        /// <summary>
        /// Resets to an empty state. The busy state becomes Unknown here, while SetData without a
        /// rich-status record uses Free.
        /// </summary>
        internal void Clear()
        {
            m_cUserID = new QualilifiedEntityID();
            m_eState = PhonebookStatus.NoStatus;
            m_strFreeText = string.Empty;
            m_strFwdNumber = string.Empty;
            m_bFwdToNumber = false;
            m_bFwdToVoiceMail = false;
            m_sServerName = string.Empty;
            m_ServerID = new QualilifiedEntityID();
            m_strUserName = string.Empty;
            m_strUserBitmapLocalPath = string.Empty;
            m_strEMail = string.Empty;
            m_strChatUserId = string.Empty;
            m_eCurrentBusyState = ShowAs.Unknown;
            m_dCurrentBusyStateTill = null;
            m_eNextBusyState = null;
            m_dNextBusyStateTill = null;
        }

        internal RichPresenceInfo(TPBXPhonebookUserData userEntry,
                                  TPBXPhonebookStatusEntry2 statusEntry,
                                  TPBXPhonebookRichStatusEntry richStatusEntry,
                                  TPBXPhonebookSiteData siteEntry,
                                  string sAvatarBitmapLocalPath)
        {
            SetData(userEntry, statusEntry, richStatusEntry, siteEntry, sAvatarBitmapLocalPath);
        }

        internal void SetData(TPBXPhonebookUserData userEntry,
                              TPBXPhonebookStatusEntry2 statusEntry,
                              TPBXPhonebookRichStatusEntry richStatusEntry,
                              TPBXPhonebookSiteData siteEntry,
                              string sUserBitmapLocalPath)
        {

            // userEntry and siteEntry are read without a null check, so both are required; if
            // either one is null, a NullReferenceException is thrown here.
            m_cUserID = userEntry.m_EntityID;
            m_ServerID = siteEntry.m_EntityID;
            m_sServerName = siteEntry.m_MasterServer;
            m_strUserName = userEntry.m_strName;
            m_strUserBitmapLocalPath = sUserBitmapLocalPath;
            m_strEMail = userEntry.m_strEmail;
            m_strChatUserId = userEntry.m_strChatUserId;


            // A missing status record means NoStatus, and the rest of the entry stays usable.
            if (statusEntry != null)
            {
                m_eState = statusEntry.m_eStatus;
            }
            else
            {
                m_eState = PhonebookStatus.NoStatus;
            }
            if (richStatusEntry != null)
            {
                m_strFreeText = richStatusEntry.m_sAwayText;
                m_strFwdNumber = richStatusEntry.m_sForwardingNumber;
                m_bFwdToNumber = richStatusEntry.m_bUnconditionalForwarding;
                m_bFwdToVoiceMail = richStatusEntry.m_bUnconditionalForwardingToVoiceMail;

                m_eCurrentBusyState = richStatusEntry.m_eCurrentBusyState;
                m_dCurrentBusyStateTill = richStatusEntry.m_dCurrentBusyStateTill;
                m_eNextBusyState = richStatusEntry.m_eNextBusyState;
                m_dNextBusyStateTill = richStatusEntry.m_dNextBusyStateTill;
            }

            else
            {
                // Without a rich-status record there is no away text and no forwarding, and the
                // user shows as Free with no current or next busy period.
                m_strFreeText = string.Empty;
                m_strFwdNumber = string.Empty;
                m_bFwdToNumber = false;
                m_bFwdToVoiceMail = false;
                m_eCurrentBusyState = ShowAs.Free;
                m_dCurrentBusyStateTill = null;
                m_eNextBusyState = null;
                m_dNextBusyStateTill = null;
            }
        }

        /// <summary>
        /// Copies all sixteen fields, so the target ends up equal to the source field by field.
        /// </summary>
        internal void SetData(RichPresenceInfo entry)
        {
            m_eState = entry.m_eState;
            m_strFreeText = entry.m_strFreeText;
            m_strFwdNumber = entry.m_strFwdNumber;
            m_bFwdToNumber = entry.m_bFwdToNumber;
            m_bFwdToVoiceMail = entry.m_bFwdToVoiceMail;
            m_cUserID = entry.m_cUserID;
            m_ServerID = entry.m_ServerID;
            m_sServerName = entry.m_sServerName;
            m_strUserName = entry.m_strUserName;
            m_strUserBitmapLocalPath = entry.m_strUserBitmapLocalPath;
            m_strEMail = entry.m_strEMail;
            m_strChatUserId = entry.m_strChatUserId;
            m_eCurrentBusyState = entry.m_eCurrentBusyState;
            m_dCurrentBusyStateTill = entry.m_dCurrentBusyStateTill;
            m_eNextBusyState = entry.m_eNextBusyState;
            m_dNextBusyStateTill = entry.m_dNextBusyStateTill;
        }

        /// <summary>
        /// Changes only the owner ID; all other fields, including the server ID, are kept.
        /// </summary>
        internal void SetOwnerID(QualilifiedEntityID id)
        {
            m_cUserID = id;
        }

        internal void SetName(string name)
        {
            m_strUserName = name;
        }

        public PhonebookStatus PhonebookStatus { get { return m_eState; } }

        public string FreeText { get { return m_strFreeText; } }

        public string ForwardingNumber { get { return m_strFwdNumber; } }

        public string ServerName { get { return m_sServerName; } }

        public bool ForwardToVoiceMail { get { return m_bFwdToVoiceMail; } }

        public bool ForwardToNumber { get { return m_bFwdToNumber; } }

        public QualilifiedEntityID UserID { get { return m_cUserID; } }

        public QualilifiedEntityID ServerID { get { return m_ServerID; } }

        public string UserName { get { return m_strUserName; } }

        public string UserBitmapLocalPath { get { return m_strUserBitmapLocalPath; } }

        public string EMail { get { return m_strEMail; } }

        public string ChatUserId { get { return m_strChatUserId; } }

        public ShowAs CurrentBusyState { get { return m_eCurrentBusyState; } }

        /// <summary>
        /// A missing end time gives SDateTime.MinValue(); HasCurrentBusyStateTill tells that case
        /// apart from a real value.
        /// </summary>
        public SDateTime CurrentBusyStateTill
        {
            get
            {
                if (m_dCurrentBusyStateTill == null)
                    return SDateTime.MinValue();

                return new SDateTime(m_dCurrentBusyStateTill.Value);
            }
        }

        /// <summary>
        /// When no next state is set, GetValueOrDefault returns the zero value of ShowAs, which
        /// cannot be told apart from that member being set on purpose.
        /// </summary>
        public ShowAs NextBusyState { get { return m_eNextBusyState.GetValueOrDefault(); } }

        public SDateTime NextBusyStateTill
        {
            get
            {
                if (m_dNextBusyStateTill == null)
                    return SDateTime.MinValue();

                return new SDateTime(m_dNextBusyStateTill.Value);
            }
        }

        /// <summary>
        /// True only when a next end time is stored; otherwise NextBusyStateTill returns MinValue.
        /// </summary>
        public bool HasNextBusyStateTill
        {
            get
            {
                if (m_dNextBusyStateTill == null)
                    return false;

                return true;
            }
        }

        public bool HasCurrentBusyStateTill
        {
            get
            {
                if (m_dCurrentBusyStateTill == null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Builds a three-part summary. Forwarding shows as true when either forwarding flag is
        /// set, and a null time or null next state formats as empty text. The full text goes to the
        /// trace at Info level before any cut.
        /// </summary>
        public string GetEntityInfoText()
        {
            StringBuilder sb = new StringBuilder(200);

            sb.Append(String.Format(
                "Forward: {0}, '{1}' ",
                m_bFwdToNumber || m_bFwdToVoiceMail,
                m_strFreeText
                ));


            sb.Append(String.Format(
                "CurrentBusyState: {0}, CurrentBusyStateTill: {1} ",
                m_eCurrentBusyState,
                m_dCurrentBusyStateTill
                ));

            sb.Append(String.Format(
                "NextBusyState: {0}, NextBusyStateTill: {1} ",
                m_eNextBusyState,
                m_dNextBusyStateTill
                ));

            STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Info, sb.ToString());

            // Cut to the first 79 characters when 80 or more were built; for example, a
            // 120-character summary comes back as 79, while one of exactly 79 is returned whole.
            if (sb.Length >= 80)
                return sb.ToString().Substring(0, 79);

            return sb.ToString();
        }

        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.SWCMainApplication,
                                                              typeof(RichPresenceInfo));
    }

    /// <summary>
    /// A plain list of presence entries; the internal constructor starts it with a copy of the
    /// given list's items.
    /// </summary>
    public class RichPresenceInfoList : List<RichPresenceInfo>
    {
        public RichPresenceInfoList() : base() { }
        internal RichPresenceInfoList(List<RichPresenceInfo> pil) : base(pil) { }
    }
}
