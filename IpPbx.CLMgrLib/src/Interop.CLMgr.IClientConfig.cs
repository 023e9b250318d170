/*
 * Declares a managed view of a COM configuration object so .NET code can call it through a runtime
 * callable wrapper. Casting the COM object to IClientConfig asks it for the interface with this
 * GUID, and each later call runs through the vtable slot that matches the member's position. The
 * methods cover call, voice-message and phonebook lists, stored files, presence and avatar data,
 * device volumes, keyed settings, and indexed line, tab, URL, hot-key and ringing-sound entries,
 * several of which come as Get/Put pairs. No state is held on the managed side: every value is
 * marshaled across on each call, with strings as BSTRs, DateTime as an OLE Automation DATE and
 * object parameters as VARIANTs.
 */
namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM contract:
    /// a cast from the wrapper queries the object for this interface ID and throws
    /// InvalidCastException if the object refuses it. The TypeLibType flags mark it dual and
    /// dispatchable, and with no InterfaceType attribute it defaults to dual. Calls from C#
    /// therefore bind to vtable slots in declaration order after the IUnknown and IDispatch slots,
    /// while DispId values matter only to IDispatch callers. Inserting, removing or reordering a
    /// member shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F8E554CD-4C00-11D3-80BC-00105A653379")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IClientConfig
    {
        /// <summary>
        /// The three IUnknown and four IDispatch methods fill slots 0 to 6, so this first member
        /// lands in slot 7 and each following member in the next one. The gaps in the DispId
        /// numbering (47, 48, 52 and so on) leave those slots unchanged. No member uses
        /// PreserveSig, so a failing HRESULT surfaces as an exception, and a declared return type
        /// is the interface's retval value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void BeginUpdate();
        
        /// <summary>
        /// BeginUpdate and EndUpdate take no arguments, so nothing on this side links the two
        /// calls. A caller that needs them matched even when the code between them throws can call
        /// EndUpdate from a finally block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void EndUpdate();
        
        /// <summary>
        /// An entry is addressed by both an index and a time. The DateTime crosses as an OLE
        /// Automation DATE, a double whose whole part counts days and whose fraction is the time of
        /// day, so 18:00 becomes .75 past that day's integer. Ticks finer than a millisecond do not
        /// survive that conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void DeleteRedialEntry([System.Runtime.InteropServices.InAttribute()] int Idx, [System.Runtime.InteropServices.InAttribute()] System.DateTime Time);
        
        /// <summary>
        /// Uses the same index-and-time addressing as DeleteRedialEntry. A DATE has no time-zone
        /// field, so the DateTime's Kind is not carried, and a local and a UTC value with the same
        /// clock reading arrive identical.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void DeleteCallerEntry([System.Runtime.InteropServices.InAttribute()] int Idx, [System.Runtime.InteropServices.InAttribute()] System.DateTime Time);
        
        /// <summary>
        /// This call and DeleteCallerList take no argument, so no selection can be passed. The
        /// VARIANT-based delete methods further down are the ones that take a selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void DeleteRedialList();
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void DeleteCallerList();
        
        /// <summary>
        /// The feature string is passed as a BSTR that the runtime allocates for the call and frees
        /// afterwards, so under COM rules the object copies it if it needs to keep it. The result
        /// is a 32-bit int, and no conversion to bool happens on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        int IsFeatureInstalled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Guid);
        
        /// <summary>
        /// Each string crosses as its own BSTR, and the four trailing values cross as plain 32-bit
        /// ints. IsPrivate and IsHidden are ints rather than bool, so the integer the caller passes
        /// reaches the object unchanged instead of being turned into a VARIANT_BOOL, as happens to
        /// the bool parameters elsewhere in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void AddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SrcFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category, [System.Runtime.InteropServices.InAttribute()] int IsPrivate, [System.Runtime.InteropServices.InAttribute()] int IsHidden);
        
        /// <summary>
        /// Takes FileName, Scope and Category but not the private or hidden flags given to AddFile,
        /// so here a file is addressed by those three values only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void DeleteFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category);
        
        /// <summary>
        /// Declared as a plain method named get_FileList rather than as a property, so C# callers
        /// invoke it with parentheses. The return is marshaled as an IDispatch pointer and surfaces
        /// as object, which exposes no members statically. Callers reach its contents by late
        /// binding, for example through dynamic, or by casting to another COM interface the object
        /// supports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_FileList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileExt, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category);
        
        /// <summary>
        /// Takes the same FileName, Scope and Category triple as DeleteFile and get_IsReadOnly. The
        /// int result is returned without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        int get_FileExists([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category);
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        int get_IsReadOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Scope, [System.Runtime.InteropServices.InAttribute()] int Category);
        
        /// <summary>
        /// Uses the index-and-time addressing of the delete methods and adds CBState as a raw int;
        /// this interface declares no named values for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void SetPhoneCallBackState([System.Runtime.InteropServices.InAttribute()] int Idx, [System.Runtime.InteropServices.InAttribute()] System.DateTime Time, [System.Runtime.InteropServices.InAttribute()] int CBState);
        
        /// <summary>
        /// No index or time is passed, so no single entry is addressed. Viewed is an int, not a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void SetPhoneCallListViewed([System.Runtime.InteropServices.InAttribute()] int Viewed);
        
        /// <summary>
        /// roleId and the result are both plain ints, and no role values are declared in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        int HasRole([System.Runtime.InteropServices.InAttribute()] int roleId);
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        void ReloadPresenceData();
        
        /// <summary>
        /// newVal crosses as a 32-bit int, not as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void PublicateDetectedAwayState([System.Runtime.InteropServices.InAttribute()] int newVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        int GetLocalSiteID();
        
        /// <summary>
        /// Produces three results: the BSTR return value plus pbModified and pbstrFileNameVal as
        /// out parameters. For each out BSTR the object allocates the string, and the marshaler
        /// copies it into a managed string and frees the native copy, so the caller has nothing to
        /// release. bForceReload goes in as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAvatarBitmap([System.Runtime.InteropServices.InAttribute()] int iSiteId, [System.Runtime.InteropServices.InAttribute()] int iUserId, [System.Runtime.InteropServices.InAttribute()] int bForceReload, out int pbModified, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFileNameVal);
        
        /// <summary>
        /// The file name and the file path travel as two separate BSTRs. A null managed string
        /// crosses as a null BSTR, not an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void SetAvatarBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilePath);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void DeleteAvatarBitmap();
        
        /// <summary>
        /// bAway and bDoNotDisturb are separate ints, so the declaration lets both be non-zero at
        /// once. dExpirationDate loses its Kind in the DATE conversion, like every DateTime
        /// parameter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void SetRichPresenceStatus([System.Runtime.InteropServices.InAttribute()] int bAway, [System.Runtime.InteropServices.InAttribute()] int bDoNotDisturb, [System.Runtime.InteropServices.InAttribute()] System.DateTime dExpirationDate);
        
        /// <summary>
        /// The text carries its own expiration DATE, separate from the one passed to
        /// SetRichPresenceStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        void SetAppointmentText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAppointmentText, [System.Runtime.InteropServices.InAttribute()] System.DateTime dExpirationDate);
        
        /// <summary>
        /// Each volume is read for the device string pDev. Of the eight volumes read in this group,
        /// only the three capture volumes have a setter. The plain handset, headset and handsfree
        /// volumes and the open-listening and ringing volumes can only be read through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        int get_HandsetVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        /// <summary>
        /// Shares DispId 103 with set_HandsetCaptureVolume, as the getter and setter of one COM
        /// property share a DISPID. As separate C# methods, each still takes its own vtable slot in
        /// declaration order, getter first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int get_HandsetCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        /// <summary>
        /// pVal carries the new volume as an int, and no range is checked on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void set_HandsetCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        int get_HeadsetVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int get_HeadsetCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        /// <summary>
        /// Shares DispId 105 with its getter in the same way the handset pair shares 103.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        void set_HeadsetCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int get_HandsfreeVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        int get_HandsfreeCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        /// <summary>
        /// Shares DispId 107 with its getter, the third and last get/set pair in the volume group.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        void set_HandsfreeCaptureVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        int get_OpenListeningVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        int get_RingingVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDev);
        
        /// <summary>
        /// bstrProgID is passed only as a string, and nothing here resolves it to a class. The int
        /// result is not converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        int IsPluginLicensed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgID);
        
        /// <summary>
        /// The BSTR result becomes a managed string, and a null BSTR becomes null rather than an
        /// empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUniqueServerId();
        
        /// <summary>
        /// Voice messages use the same index-and-time addressing as the redial and caller lists,
        /// with the same DATE conversion of the time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        void DeleteVoiceMessageEntry([System.Runtime.InteropServices.InAttribute()] int Idx, [System.Runtime.InteropServices.InAttribute()] System.DateTime Time);
        
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        void DeleteVoiceMessageList();
        
        /// <summary>
        /// Maps a file id string to a path. get_FileNameFromFileId near the end takes the same kind
        /// of id string and returns a name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFilePathByFileId([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileID);
        
        /// <summary>
        /// bViewed is an int rather than a bool, so the value the caller passes arrives unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        void SetVoiceMessageEntryViewed([System.Runtime.InteropServices.InAttribute()] int Idx, [System.Runtime.InteropServices.InAttribute()] System.DateTime Time, [System.Runtime.InteropServices.InAttribute()] int bViewed);
        
        /// <summary>
        /// pVal is marshaled as a VARIANT: a managed array goes across as a SAFEARRAY inside it, a
        /// single value as the matching VARIANT type, and null as an empty VARIANT. The three
        /// methods after this one share the signature, so what they accept is decided by the
        /// object, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        void DeleteVoiceMessages([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        void DeleteUserPhoneCalls([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        void DeleteRedialItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        void DeleteCallbackRequests([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Returns both settings as out bool, which COM interop marshals as VARIANT_BOOL by
        /// default, while SetUserFederatedAppointmentConfig takes them as int. A caller copying
        /// values from one to the other converts each bool itself, for example true to 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        void GetUserFederatedAppointmentConfig(out bool pbShowMeAwayFromFederatedAppointments, out bool pbShowFederatedAppointmentAsAwayText);
        
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        void SetUserFederatedAppointmentConfig([System.Runtime.InteropServices.InAttribute()] int bShowMeAwayFromFederatedAppointments, [System.Runtime.InteropServices.InAttribute()] int bShowFederatedAppointmentAsAwayText);
        
        /// <summary>
        /// No id is returned, so this call does not tell the caller the entryId that
        /// EditPersonalPhonebookEntry needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        void AddPersonalPhonebookEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Number, [System.Runtime.InteropServices.InAttribute()] int IsPrivate);
        
        /// <summary>
        /// Name, Number and IsPrivate travel together on every call for the entry chosen by
        /// entryId, so the call cannot send one field alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        void EditPersonalPhonebookEntry([System.Runtime.InteropServices.InAttribute()] int entryId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Number, [System.Runtime.InteropServices.InAttribute()] int IsPrivate);
        
        /// <summary>
        /// Takes its selection as a VARIANT like DeleteVoiceMessages, while DeletePersonalPhonebook
        /// below takes no argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        void DeletePersonalPhonebookEntries([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        void DeletePersonalPhonebook();
        
        /// <summary>
        /// Fills five out parameters in one call: the ints come back as given, and the two BSTRs
        /// are copied into managed strings and freed by the marshaler. iUserId here is an int,
        /// while the userId property at the end is a uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        void GetOwnUserPresenceInfo(out int iUserId, out int iSiteId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrUsername, out int iStatus, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrStatusText);
        
        /// <summary>
        /// Reads one line-key entry by iIndex into nine out parameters: three strings, five flags
        /// marshaled as VARIANT_BOOL, and the int pWrapUpTimeout. PutLineKey takes the same nine
        /// values in the same order, so a read-modify-write passes each out value back into the
        /// matching in parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        void GetLineKey([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrExtensionOutgoing, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrExtensionsIncoming, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrLabel, out bool pIsDialNumberHidden, out bool pDisabled, out bool pIsDefault, out bool pExtOutByAdmin, out bool pIsWrapUpTimeEnabled, out int pWrapUpTimeout);
        
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        void PutLineKey([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtensionOutgoing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtensionsIncoming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLabel, [System.Runtime.InteropServices.InAttribute()] bool bIsDialNumberHidden, [System.Runtime.InteropServices.InAttribute()] bool bDisabled, [System.Runtime.InteropServices.InAttribute()] bool bIsDefault, [System.Runtime.InteropServices.InAttribute()] bool bExtOutByAdmin, [System.Runtime.InteropServices.InAttribute()] bool bIsWrapUpTimeEnabled, [System.Runtime.InteropServices.InAttribute()] int iWrapUpTimeout);
        
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        void GetTabInfo([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrTitle, out int pPageNumber, out int pGroupId);
        
        /// <summary>
        /// Unlike GetTabInfo, the write also carries iNumberOfTabs, so each call restates a total
        /// count along with the one tab it sets. No upload method for tabs or line keys is declared
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        void PutTabInfo([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] int iNumberOfTabs, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTitle, [System.Runtime.InteropServices.InAttribute()] int pageNumber, [System.Runtime.InteropServices.InAttribute()] int groupId);
        
        /// <summary>
        /// Each value comes back with two flags, pbIntValue and pbStringValue, beside pIntValue and
        /// pszStringValue. Because the flags are separate outs, the declaration allows neither,
        /// either or both to be set. Here the key is an int, while GetKeyValuePair takes it as a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        void GetPredefinedKeyValuePair([System.Runtime.InteropServices.InAttribute()] int iKey, out bool pbIntValue, out int pIntValue, out bool pbStringValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszStringValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        void GetKeyValuePair([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKey, out bool pbIntValue, out int pIntValue, out bool pbStringValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszStringValue);
        
        /// <summary>
        /// Takes the same four values in the same order as GetPredefinedKeyValuePair returns them,
        /// but unlike PutKeyValuePair it has no bDirectUpload parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        void PutPredefinedKeyValuePair([System.Runtime.InteropServices.InAttribute()] int iKey, [System.Runtime.InteropServices.InAttribute()] bool bIntValue, [System.Runtime.InteropServices.InAttribute()] int iIntValue, [System.Runtime.InteropServices.InAttribute()] bool bStringValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szStringValue);
        
        /// <summary>
        /// bDirectUpload is chosen per call, and UploadChangedKeyValuePairs is a separate
        /// parameterless call. The interface itself imposes no order between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        void PutKeyValuePair([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szKey, [System.Runtime.InteropServices.InAttribute()] bool bIntValue, [System.Runtime.InteropServices.InAttribute()] int iIntValue, [System.Runtime.InteropServices.InAttribute()] bool bStringValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szStringValue, [System.Runtime.InteropServices.InAttribute()] bool bDirectUpload);
        
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        void UploadChangedKeyValuePairs();
        
        /// <summary>
        /// Returns four strings per index, each an out BSTR that the marshaler copies and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        void GetUrlKey([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrTitle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrCommandLine, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrCurrentDirectory, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrBitmap);
        
        /// <summary>
        /// Takes the four strings in the order GetUrlKey returns them; a null string goes across as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        void PutUrlKey([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCommandLine, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCurrentDirectory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBitmap);
        
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        void UploadUrlKeys();
        
        /// <summary>
        /// Returns the three modifier flags as bools and the key, scan code and command as ints.
        /// PutHotKey takes the same six values in the same order after iIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        void GetHotKey([System.Runtime.InteropServices.InAttribute()] int iIndex, out bool pbCtrl, out bool pbShift, out bool pbAlt, out int pKey, out int pScanCode, out int pCommand);
        
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        void PutHotKey([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] bool bCtrl, [System.Runtime.InteropServices.InAttribute()] bool bShift, [System.Runtime.InteropServices.InAttribute()] bool bAlt, [System.Runtime.InteropServices.InAttribute()] int iKey, [System.Runtime.InteropServices.InAttribute()] int iScanCode, [System.Runtime.InteropServices.InAttribute()] int iCommand);
        
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        void UploadHotKeys();
        
        /// <summary>
        /// Returns three strings and two ints per index. PutRingingSound takes them back in the
        /// same order, with its int bRingingInterval in the place of piRingingIterval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        void GetRingingSound([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrFileName, out int piRingingIterval, out int piRingingLevel);
        
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        void PutRingingSound([System.Runtime.InteropServices.InAttribute()] int iIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.InAttribute()] int bRingingInterval, [System.Runtime.InteropServices.InAttribute()] int iRingingLevel);
        
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        void UploadRingingSoundList();
        
        /// <summary>
        /// Delivers the answer through an out bool rather than a return value, unlike int-returning
        /// queries such as IsFeatureInstalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        void HasKeyValuePairs(out bool pbValue);
        
        /// <summary>
        /// All phone settings come back together as one out BSTR, and this interface does not parse
        /// that string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        void GetPhoneSettings([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrPhoneSettingsJson);
        
        /// <summary>
        /// Sends one settings string per call, while GetPhoneSettings returns everything in one
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        void PutPhoneSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPhoneSettingJson);
        
        /// <summary>
        /// strPhoneType is the only input; the defaults come back as one out BSTR, as in
        /// GetPhoneSettings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        void GetPhoneSettingDefault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPhoneType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrPhoneSettingsJson);
        
        /// <summary>
        /// The members below are those that the client parts read and the import above lacks. They
        /// follow the last imported slot, so the earlier slots keep their places.
        /// </summary>
        string CurrentSkin { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Each getter-only property here compiles to a get_ method that takes one vtable slot in
        /// the order written. None has a DispId, which does not affect early-bound calls.
        /// </summary>
        string HandsetDevice { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        string HeadsetDevice { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        string HandsfreeDevice { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        string OpenListeningDevice { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Returns a raw int, and no enumeration of modes is declared here.
        /// </summary>
        int DefaultAudioMode { get; }
        
        /// <summary>
        /// Declared as a method with a get_ name rather than as a property, so callers use call
        /// syntax. It takes a file id string like GetFilePathByFileId but has its own slot after
        /// the device properties.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FileNameFromFileId([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileId);
        
        /// <summary>
        /// Unsigned 32-bit, unlike the int user ids from GetOwnUserPresenceInfo and
        /// GetAvatarBitmap, so assigning it to an int needs a cast. As the last member it takes the
        /// final slot.
        /// </summary>
        uint userId { get; }
    }
}
