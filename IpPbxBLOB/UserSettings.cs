// The user-settings record (namespace IpPbxBLOB) that the configuration server stores per user as
// bytes and that no part of this tree holds: the fields the REST domain (part 003) reads and
// writes, kept in the bytes as XML. An empty record reads as the defaults below.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace IpPbxBLOB
{
    public class UserSettings : IDisposable
    {
        // Flags are kept as integers: 1 means on, 0 off.
        public int m_bTransferViaHookOn;
        public int m_bAppSharingEnabled;
        public int m_bCallNotificationInTray;
        public int m_bCallNotificationInTrayN;
        public int m_bAlwaysOnTop;
        public int m_bPopUpOnIncomingCall;
        public int m_bPopUpWhenActive;
        public int m_bMinimizeWhenInactive;
        public int m_bMinimizeToTrayIcon;
        public int m_bSkinChangeAllowed;
        public int m_bEditSkinModeAllowed;
        public int m_bAlwaysAutoredial;
        public int m_bRecordingEnabled;
        public int m_bRecordAllCalls;
        public int m_bStoreCallbackToSeparateFile;
        public int m_bEnableKnockingSound;
        public int m_bSignalGroupNotificationCall;
        public int m_iAutoredialTimeout;
        public int m_iDefaultCheckVoicemail;
        public int m_iCtiRingingMode;
        public int m_iNumberOfLineKeys;
        public int m_iNumberOfUrlKeys;
        public int m_iRingingInternalLevel;
        public int m_iRingingInternalInterval;
        public int m_iRingingExternalLevel;
        public int m_iRingingExternalInterval;
        public string m_szRecordedCallsFolder = string.Empty;
        public string m_szRingingSoundInternal = string.Empty;
        public string m_szRingingSoundExternal = string.Empty;
        public string m_szSkinName = string.Empty;
        public CRingingSoundSetting[] m_RingingSoundArray = new CRingingSoundSetting[0];
        public CLineKeySetting[] m_LineKeySettings = new CLineKeySetting[0];
        public CUrlSetting[] m_UrlKeySettings = new CUrlSetting[0];
        public CSpecialRelation[] m_SpecialRelation = new CSpecialRelation[0];

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(UserSettings));

        /// <summary>
        /// Loads the fields from a stored record; null or no bytes keep the defaults.
        /// </summary>
        public void SetBLOB(byte[] blob)
        {
            if (blob == null || blob.Length == 0)
            {
                return;
            }

            UserSettings stored;
            using (var stream = new MemoryStream(blob))
            {
                stored = (UserSettings)Serializer.Deserialize(stream);
            }

            foreach (var field in typeof(UserSettings).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                field.SetValue(this, field.GetValue(stored));
            }
        }

        /// <summary>
        /// The record's bytes; the numbers of line keys and URL keys are those of their lists, as the
        /// record counts each list it holds (part 003 resizes the lists and reads the numbers back).
        /// </summary>
        public byte[] GetBLOB()
        {
            m_iNumberOfLineKeys = m_LineKeySettings.Length;
            m_iNumberOfUrlKeys = m_UrlKeySettings.Length;
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, this);
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
        }
    }

    public class CRingingSoundSetting
    {
        public string Name;
        public string Number;
        public string FileName;
        public int RingingInterval;
        public uint SWWaveEndpoingRingingLevel;
    }

    public class CLineKeySetting
    {
        public int LineDisabled;
        public string ExtensionOutGoing;
        public string ExtensionInComing;
        public int DefaultLine;
        public int EnableWrapUpTime;
        public int HideDialNumber;
        public string Title;
        public int ExtOutByAdmin;
        public int WrapUpTimeout;
    }

    public class CUrlSetting
    {
        public string Title;
        public string CommandLine;
        public string CurrentDirectory;
        public string UserBitmap;
        public int UserBitmapChanged;
        public string UserBitmapFullPath;
        public int UserBitmapPathValidated;
    }

    /// <summary>
    /// A relation to another user; RelationType holds the value of the domain's
    /// SecretariateRelationType.
    /// </summary>
    public class CSpecialRelation
    {
        public uint PartnerUserId;
        public uint RelationType;
    }
}
