/*
 * Declares interop types: a three-state callback status enumeration and a sequential,
 * 2-byte-packed date-time struct whose field order fixes its native memory layout.
 */
namespace IpPbx.CLMgrLib
{
    public enum __MIDL___MIDL_itf_CLMgr_0002_0178_0002 : int
    {
        SPCBSNoCallback = 0,
        SPCBSCallbackRequested = 1,
        SPCBSCallbackCompleted = 2,
    }

    /// <summary>
    /// Pack = 2 gives an 8-byte struct: the 2-byte year, then five 1-byte fields, then one padding
    /// byte.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    public struct __MIDL___MIDL_itf_CLMgr_0002_0178_0012
    {
        public ushort year;
        public byte month;
        public byte day;
        public byte hour;
        public byte minute;
        public byte second;
    }
}
