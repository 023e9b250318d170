/*
 * COM interop declarations for the client line manager. A late-bound result interface exposes
 * Name, Number and Description as BSTR properties. A sequential struct carries one line's call
 * details: BSTR strings, int flags, counts and two embedded timestamps of the small date-time
 * struct. Helper.GetLineDetails fills the struct through PubGetDetails and turns it into its own
 * LineDetails model.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    [Guid("F8E55542-4C00-11D3-80BC-00105A653379")]
    [ComImport]
    public interface INameNumberSearchResult
    {
        /// <summary>
        /// The getter and setter both carry the property's DispId, so a late-bound caller reaches
        /// both through one dispatch id.
        /// </summary>
        [DispId(1)]
        string Name
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2)]
        string Number
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(3)]
        string Description
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Field order and Pack = 4 must match the native struct; inserting or reordering a field
    /// shifts every later field and garbles the marshaled data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PubCLMgrLineDetails
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string m_sAcknowledgedDialstring;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerNumber;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerName;

        public uint m_dwPeerIpAddress;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sCalledExtension;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sCalledName;

        /// <summary>
        /// The flags are int rather than bool, with nonzero meaning true; Helper.GetLineDetails
        /// tests m_bIsOutgoing and m_bIsInternalCall against 0.
        /// </summary>
        public int m_bIsDirectCall;

        public int m_bCallWasRedirected;

        public int m_bIsGroupCall;

        public int m_bIsRecording;

        public int m_bIsOutgoing;

        public int m_bIsInternalCall;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sRedirectedFromNumber;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sRedirectedFromName;

        public int m_bIsBlindCallTransferDestination;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceNumber;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sBlindCallTransferSourceName;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sChargingDetails;

        public int m_iNuberOfConferenceParticipants;

        public int m_DiscReason;

        /// <summary>
        /// Helper.GetLineDetails treats a year of 0 as no start time and returns default(DateTime)
        /// for it. Otherwise it builds a DateTime from the six fields.
        /// </summary>
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;

        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
    }

    /// <summary>
    /// Pack = 2 aligns the ushort year to two bytes with the five byte fields after it: 7 bytes of
    /// data, padded to 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct __MIDL___MIDL_itf_CLMgr_0000_0000_0003
    {
        public ushort year;

        public byte month;

        public byte day;

        public byte hour;

        public byte minute;

        public byte second;
    }
}
