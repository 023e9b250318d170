/*
 * Declares the COM interop types that managed code uses to talk to a client line manager. The
 * line-manager interface reports how many lines exist, hands out a per-line interface by number
 * and converts number strings by style. The per-line interface reports a state code and fills a
 * details struct that embeds two date-and-time stamps. An event interface carries a single
 * message/parameter notification, and dual interfaces describe a search-result item and its
 * collection. The TypeIdentifier attributes mark each type as equivalent to the library type with
 * the same GUID and name, so the types interoperate without a separate interop assembly.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// IUnknown-based, so the runtime calls the method by vtable slot rather than by name;
    /// declaration order in such interfaces has to match the native layout.
    /// </summary>
    [TypeIdentifier]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [Guid("F8E55366-4C00-11D3-80BC-00105A653379")]

    [ComImport]
    public interface IClientLineMgrEventsPub
    {
        /// <summary>
        /// There is no PreserveSig, so a failing HRESULT from the native side is thrown as an
        /// exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubOnLineMgrNotification([In] int msg, [In] int param);
    }

    [TypeIdentifier]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [Guid("F8E55368-4C00-11D3-80BC-00105A653379")]

    [ComImport]

    public interface IClientLinePub
    {
        /// <summary>
        /// Slot order is vtable order: PubGetState has to stay first and PubGetDetails second, or
        /// calls would reach the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubGetState(out int piState);

        /// <summary>
        /// The callee fills the struct, which is copied back field by field; BSTR members arrive as
        /// managed strings, and a null BSTR becomes a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubGetDetails([Out] out PubCLMgrLineDetails pDetails);
    }

    /// <summary>
    /// No InterfaceType is declared, so the interface is dual: callers can bind through the vtable
    /// or late-bind through IDispatch using the DispId values.
    /// </summary>
    [TypeIdentifier]

    [Guid("F8E55542-4C00-11D3-80BC-00105A653379")]

    [ComImport]
    public interface INameNumberSearchResult

    {
        /// <summary>
        /// Getter and setter share one DispId because IDispatch tells them apart by invoke kind,
        /// not by id.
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
    /// DefaultMember("Item"), together with Item at DispId 0, makes Item the default member, so
    /// late-bound callers can index the collection directly; enumeration goes through IEnumerable.
    /// </summary>
    [TypeIdentifier]

    [Guid("F8E55543-4C00-11D3-80BC-00105A653379")]

    [DefaultMember("Item")]

    [ComImport]
    public interface INameNumberSearchResultCollection

      : global::System.Collections.IEnumerable

    {
        /// <summary>
        /// Both index and the result cross as VARIANTs, so the managed object is converted to and
        /// from a VARIANT; which index kinds are accepted is decided by the native collection.
        /// </summary>
        [DispId(0)]

        [return: MarshalAs(UnmanagedType.Struct)]

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        object Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// CreateItem is a read-only property at DispId 2 that returns an IDispatch object, and
        /// AddItem at DispId 3 takes one, so both travel as late-bound objects rather than typed
        /// interfaces.
        /// </summary>
        [DispId(2)]
        object CreateItem
        {
            [DispId(2)]

            [return: MarshalAs(UnmanagedType.IDispatch)]

            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

            get;
        }

        [DispId(3)]

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void AddItem([In][MarshalAs(UnmanagedType.IDispatch)] object pVal);
    }

    /// <summary>
    /// Pack = 4 aligns members on at most four bytes; the BSTR members are pointer-sized, so the
    /// struct's total size differs between 32- and 64-bit processes.
    /// </summary>
    [TypeIdentifier("F8E552F7-4C00-11D3-80BC-00105A653379", "IpPbx.CLMgrLib.PubCLMgrLineDetails")]

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PubCLMgrLineDetails
    {
        [MarshalAs(UnmanagedType.BStr)]

        public string m_sAcknowledgedDialstring;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerNumber;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerName;

        /// <summary>
        /// Kept as an unsigned 32-bit value; nothing here turns it into address text.
        /// </summary>
        public uint m_dwPeerIpAddress;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sCalledExtension;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sCalledName;

        /// <summary>
        /// The m_b fields are declared as int, so consumers read them as integers, not as managed
        /// bool values.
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
        /// The struct ends with two stamps of the nested date type; with its 2-byte packing each
        /// stamp takes 8 bytes, as worked out below.
        /// </summary>
        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionStartTime;

        public __MIDL___MIDL_itf_CLMgr_0000_0000_0003 m_ConnectionFinishedTime;
    }

    /// <summary>
    /// Pack = 2: year takes 2 bytes and the five byte fields 5 more, 7 in all, which is rounded up
    /// to 8 so the size is a multiple of the 2-byte alignment.
    /// </summary>
    [TypeIdentifier("F8E552F7-4C00-11D3-80BC-00105A653379", "IpPbx.CLMgrLib.__MIDL___MIDL_itf_CLMgr_0000_0000_0003")]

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

    /// <summary>
    /// IUnknown-based; PubGetNumberOfLines, PubGetLine and PubConvertNumber sit in that vtable
    /// order and must not be reordered.
    /// </summary>
    [TypeIdentifier]

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

    [Guid("F8E55367-4C00-11D3-80BC-00105A653379")]
    [ComImport]
    public interface IClientLineMgrPub
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubGetNumberOfLines(out int pNumberOfLines);

        /// <summary>
        /// The line comes back as an interface pointer wrapped in a runtime-callable wrapper; the
        /// native side decides which line numbers are valid, and PubGetNumberOfLines gives the
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubGetLine([In] int iLineNumber, [MarshalAs(UnmanagedType.Interface)] out IClientLinePub ppIClientLinePub);

        /// <summary>
        /// Style is passed through as an unsigned value, and the converted number returns as a new
        /// BSTR in pNumberTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        void PubConvertNumber([In] uint Style, [In]
        [MarshalAs(UnmanagedType.BStr)] string NumberFrom, [MarshalAs(UnmanagedType.BStr)] out string pNumberTo);
    }
}
