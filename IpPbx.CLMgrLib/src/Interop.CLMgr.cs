/*
 * Exposes a COM coclass, identified by the CLSID in its Guid attribute, to managed code as
 * ClientConfigClass, so that creating it with new activates the COM object and every member call
 * crosses COM interop. No member has a managed body. Each is extern with InternalCall, and the
 * runtime routes the call to the COM object's implementation of the matching member of the
 * interfaces the class lists. Data crosses as COM types: strings as BSTRs, object arguments as
 * VARIANTs, DateTime as OLE automation dates, bool as VARIANT_BOOL, and return values as the COM
 * method's retval. All state lives in the COM object, since the class declares no fields.
 */
namespace IpPbx.CLMgrLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the Guid makes new call CoCreateInstance with that CLSID, and
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None means no class interface
    /// is generated, so COM clients see only the listed interfaces. A failing HRESULT from any
    /// member surfaces as a managed exception rather than a return code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F8E554CC-4C00-11D3-80BC-00105A653379"), ComImport]
    public class ClientConfigClass : IClientConfig, ClientConfig
    {
        /// <summary>
        /// Nothing on the managed side ties this call to EndUpdate (DispId 0x30); any ordering rule
        /// lives in the COM object. A caller that brackets changes should therefore call EndUpdate
        /// from a finally block, so that an exception in between does not leave the pair open.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        [DispId(0xa5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePersonalPhonebook();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa4)]
        public virtual extern void DeletePersonalPhonebookEntries([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void DeleteRedialEntry([In] int Idx, [In] DateTime Time);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9a)]
        public virtual extern void DeleteRedialItems([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x99)]
        public virtual extern void DeleteUserPhoneCalls([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern void DeleteVoiceMessageEntry([In] int Idx, [In] DateTime Time);
        [DispId(0x91), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteVoiceMessageList();
        [DispId(0x98), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteVoiceMessages([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// The COM retval BSTR is copied into a managed string and the BSTR is freed by the
        /// marshaler. A null BSTR arrives as null, so callers should check before using the path.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePathByFileId([In, MarshalAs(UnmanagedType.BStr)] string bstrFileID);
        /// <summary>
        /// Each out bool is read from a VARIANT_BOOL, where any nonzero value, VARIANT_TRUE being
        /// -1, becomes true. The BSTR outs become managed strings that the caller owns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa8)]
        public virtual extern void GetLineKey([In] int iIndex, [MarshalAs(UnmanagedType.BStr)] out string bstrExtensionOutgoing, [MarshalAs(UnmanagedType.BStr)] out string bstrExtensionsIncoming, [MarshalAs(UnmanagedType.BStr)] out string bstrLabel, out bool pIsDialNumberHidden, out bool pDisabled, out bool pIsDefault, out bool pExtOutByAdmin, out bool pIsWrapUpTimeEnabled, out int pWrapUpTimeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa6)]
        public virtual extern void GetOwnUserPresenceInfo(out int iUserId, out int iSiteId, [MarshalAs(UnmanagedType.BStr)] out string bstrUsername, out int iStatus, [MarshalAs(UnmanagedType.BStr)] out string bstrStatusText);
        /// <summary>
        /// The same five-slot shape of two bool flags, an int and a string is shared with
        /// GetKeyValuePair (0xae), which is keyed by string, and with the two Put counterparts.
        /// Code that reads the values should look at the flags beside them.
        /// </summary>
        [DispId(0xad), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPredefinedKeyValuePair([In] int iKey, out bool pbIntValue, out int pIntValue, out bool pbStringValue, [MarshalAs(UnmanagedType.BStr)] out string pszStringValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xab)]
        public virtual extern void GetTabInfo([In] int iIndex, [MarshalAs(UnmanagedType.BStr)] out string pstrTitle, out int pPageNumber, out int pGroupId);
        /// <summary>
        /// DispId 160 is 0xA0, just before SetUserFederatedAppointmentConfig at 0xA1. The getter
        /// hands back bools, while that setter takes the same two values as ints.
        /// </summary>
        [DispId(160), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetUserFederatedAppointmentConfig(out bool pbShowMeAwayFromFederatedAppointments, out bool pbShowFederatedAppointmentAsAwayText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb3)]
        public virtual extern void GetUrlKey([In] int iIndex, [MarshalAs(UnmanagedType.BStr)] out string pstrTitle, [MarshalAs(UnmanagedType.BStr)] out string pstrCommandLine, [MarshalAs(UnmanagedType.BStr)] out string pstrCurrentDirectory, [MarshalAs(UnmanagedType.BStr)] out string pstrBitmap);
        /// <summary>
        /// The retval is an int, not a bool, so callers test its value themselves. The same holds
        /// for IsFeatureInstalled and IsPluginLicensed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        public virtual extern int HasRole([In] int roleId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(190)]
        public virtual extern void HasKeyValuePairs(out bool pbValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern int IsFeatureInstalled([In, MarshalAs(UnmanagedType.BStr)] string Guid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)]
        public virtual extern int IsPluginLicensed([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID);
        [DispId(0x4e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReloadPresenceData();
        /// <summary>
        /// SpecialName and DispId 0x67, which is shared with get_HandsetCaptureVolume, make this
        /// the put half of an indexed property keyed by the device string pDev. C# cannot use
        /// indexed property syntax for it, so callers invoke set_ and get_ as methods.
        /// </summary>
        [SpecialName, DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HandsetCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev, [In] int pVal);
        /// <summary>
        /// This is the put half for DispId 0x6b; its get half is get_HandsfreeCaptureVolume, keyed
        /// by the same device string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6b)]
        public virtual extern void set_HandsfreeCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev, [In] int pVal);
        /// <summary>
        /// This is the put half for DispId 0x69; its get half is get_HeadsetCaptureVolume.
        /// </summary>
        [SpecialName, DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HeadsetCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev, [In] int pVal);
        /// <summary>
        /// The int pair Scope and Category is the same addressing used by DeleteFile,
        /// get_FileExists, get_IsReadOnly and get_FileList. A file added here is looked up later
        /// with the same three values of name, scope and category.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern void AddFile([In, MarshalAs(UnmanagedType.BStr)] string SrcFilePath, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category, [In] int IsPrivate, [In] int IsHidden);
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAvatarBitmap();
        /// <summary>
        /// The result is a raw IDispatch wrapped in a runtime callable wrapper and typed as object.
        /// Callers reach its members through late binding or a cast to a COM interface it
        /// implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x3d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_FileList([In, MarshalAs(UnmanagedType.BStr)] string FileExt, [In] int Scope, [In] int Category);
        [SpecialName, DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HandsetCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)]
        public virtual extern int get_HandsfreeCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x69)]
        public virtual extern int get_HeadsetCaptureVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        /// <summary>
        /// This indexed getter (0x6c) is keyed by device string like the capture volumes, but the
        /// class declares no set_ counterpart for it.
        /// </summary>
        [DispId(0x6c), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_OpenListeningVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_RingingVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        public virtual extern int get_HandsetVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [SpecialName, DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HandsfreeVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [DispId(0x68), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HeadsetVolume([In, MarshalAs(UnmanagedType.BStr)] string pDev);
        [DispId(0x50), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLocalSiteID();
        /// <summary>
        /// DispId 130 is 0x82. The identifier comes back as a BSTR retval converted to a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUniqueServerId();
        /// <summary>
        /// The index selects one entry. The three modifier flags, the key and scan codes and the
        /// command come back as separate outs, and PutHotKey (0xb8) takes the same fields in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb7)]
        public virtual extern void GetHotKey([In] int iIndex, out bool pbCtrl, out bool pbShift, out bool pbAlt, out int pKey, out int pScanCode, out int pCommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xae)]
        public virtual extern void GetKeyValuePair([In, MarshalAs(UnmanagedType.BStr)] string szKey, out bool pbIntValue, out int pIntValue, out bool pbStringValue, [MarshalAs(UnmanagedType.BStr)] out string pszStringValue);
        /// <summary>
        /// The settings come back as one JSON string in an out BSTR. Parsing is left to the caller,
        /// and this class does not validate the content.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc1)]
        public virtual extern void GetPhoneSettingDefault([In, MarshalAs(UnmanagedType.BStr)] string strPhoneType, [MarshalAs(UnmanagedType.BStr)] out string pstrPhoneSettingsJson);
        [DispId(0xbf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPhoneSettings([MarshalAs(UnmanagedType.BStr)] out string pstrPhoneSettingsJson);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbb)]
        public virtual extern void GetRingingSound([In] int iIndex, [MarshalAs(UnmanagedType.BStr)] out string pstrName, [MarshalAs(UnmanagedType.BStr)] out string pstrNumber, [MarshalAs(UnmanagedType.BStr)] out string pstrFileName, out int piRingingIterval, out int piRingingLevel);
        /// <summary>
        /// Two strings come out: the retval and pbstrFileNameVal. The int out pbModified and the
        /// int argument bForceReload are plain integers, not VARIANT_BOOLs, so the caller chooses
        /// and interprets their values.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAvatarBitmap([In] int iSiteId, [In] int iUserId, [In] int bForceReload, out int pbModified, [MarshalAs(UnmanagedType.BStr)] out string pbstrFileNameVal);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCallerEntry([In] int Idx, [In] DateTime Time);
        [DispId(0x9b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCallbackRequests([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern void DeleteFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern void DeleteCallerList();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRedialList();
        /// <summary>
        /// Both this getter and get_IsReadOnly return an int retval for the file addressed by name,
        /// scope and category.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_FileExists([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        public virtual extern int get_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Scope, [In] int Category);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(180)]
        public virtual extern void PutUrlKey([In] int iIndex, [In, MarshalAs(UnmanagedType.BStr)] string strTitle, [In, MarshalAs(UnmanagedType.BStr)] string strCommandLine, [In, MarshalAs(UnmanagedType.BStr)] string strCurrentDirectory, [In, MarshalAs(UnmanagedType.BStr)] string strBitmap);
        /// <summary>
        /// Unlike SetRichPresenceStatus, the bool arguments here are sent as VARIANT_BOOL. The
        /// bDirectUpload flag sits alongside the separate UploadChangedKeyValuePairs call (0xb1).
        /// </summary>
        [DispId(0xb0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutKeyValuePair([In, MarshalAs(UnmanagedType.BStr)] string szKey, [In] bool bIntValue, [In] int iIntValue, [In] bool bStringValue, [In, MarshalAs(UnmanagedType.BStr)] string szStringValue, [In] bool bDirectUpload);
        [DispId(0xa9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutLineKey([In] int iIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionOutgoing, [In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionsIncoming, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In] bool bIsDialNumberHidden, [In] bool bDisabled, [In] bool bIsDefault, [In] bool bExtOutByAdmin, [In] bool bIsWrapUpTimeEnabled, [In] int iWrapUpTimeout);
        [DispId(0xaf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutPredefinedKeyValuePair([In] int iKey, [In] bool bIntValue, [In] int iIntValue, [In] bool bStringValue, [In, MarshalAs(UnmanagedType.BStr)] string szStringValue);
        /// <summary>
        /// The tab count travels with every single-tab write. GetTabInfo returns no count, so the
        /// caller has to track how many tabs exist.
        /// </summary>
        [DispId(0xac), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutTabInfo([In] int iIndex, [In] int iNumberOfTabs, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] int pageNumber, [In] int groupId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa2)]
        public virtual extern void AddPersonalPhonebookEntry([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Number, [In] int IsPrivate);
        [DispId(0xa3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditPersonalPhonebookEntry([In] int entryId, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Number, [In] int IsPrivate);
        /// <summary>
        /// dExpirationDate crosses as an OLE automation DATE, in the same way as the Time arguments
        /// of the delete methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57)]
        public virtual extern void SetAppointmentText([In, MarshalAs(UnmanagedType.BStr)] string bstrAppointmentText, [In] DateTime dExpirationDate);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPhoneCallBackState([In] int Idx, [In] DateTime Time, [In] int CBState);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x93)]
        public virtual extern void SetVoiceMessageEntryViewed([In] int Idx, [In] DateTime Time, [In] int bViewed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern void SetPhoneCallListViewed([In] int Viewed);
        /// <summary>
        /// bAway and bDoNotDisturb are ints rather than bools, so they are passed unchanged as
        /// 32-bit integers.
        /// </summary>
        [DispId(0x54), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRichPresenceStatus([In] int bAway, [In] int bDoNotDisturb, [In] DateTime dExpirationDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xa1)]
        public virtual extern void SetUserFederatedAppointmentConfig([In] int bShowMeAwayFromFederatedAppointments, [In] int bShowFederatedAppointmentAsAwayText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)]
        public virtual extern void SetAvatarBitmap([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PublicateDetectedAwayState([In] int newVal);
        [DispId(0xb1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadChangedKeyValuePairs();
        [DispId(0xb5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadUrlKeys();
        [DispId(0xb8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutHotKey([In] int iIndex, [In] bool bCtrl, [In] bool bShift, [In] bool bAlt, [In] int iKey, [In] int iScanCode, [In] int iCommand);
        [DispId(0xb9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadHotKeys();
        /// <summary>
        /// bRingingInterval is declared as int and pairs with the piRingingIterval out of
        /// GetRingingSound (0xbb).
        /// </summary>
        [DispId(0xbc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutRingingSound([In] int iIndex, [In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strNumber, [In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In] int bRingingInterval, [In] int iRingingLevel);
        [DispId(0xbd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UploadRingingSoundList();
        [DispId(0xc0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutPhoneSetting([In, MarshalAs(UnmanagedType.BStr)] string strPhoneSettingJson);
        /// <summary>
        /// Each read of this getter-only property is a fresh COM call with a BSTR result. Reading
        /// it repeatedly, for example in a loop, repeats the call instead of reusing a stored
        /// value.
        /// </summary>
        public virtual extern string CurrentSkin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HandsetDevice { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HeadsetDevice { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HandsfreeDevice { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string OpenListeningDevice { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The audio mode comes back as a bare int. Its meaning is defined by the COM object, not
        /// by any enum here.
        /// </summary>
        public virtual extern int DefaultAudioMode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Although it is marked SpecialName, this getter takes an argument, so like the other get_
        /// methods it is called as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FileNameFromFileId([In, MarshalAs(UnmanagedType.BStr)] string bstrFileId);
        /// <summary>
        /// The value is unsigned, so an id above int.MaxValue stays positive here and would
        /// overflow if cast to int inside a checked context.
        /// </summary>
        public virtual extern uint userId { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
